namespace WorkBook.Server.Services.FinanceAdministrator {

    /// <summary>
    /// Context class representing the service 'GeneralLedgerProjectPostingDomainService'.
    /// </summary>
    public sealed class GeneralLedgerProjectPostingDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerProjectPostingDomainContext"/> class.
        /// </summary>
        public GeneralLedgerProjectPostingDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IGeneralLedgerProjectPostingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-GeneralLedgerProjectPostingDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerProjectPostingDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri of the underlying service</param>
        public GeneralLedgerProjectPostingDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IGeneralLedgerProjectPostingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerProjectPostingDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">Service domain client</param>
        public GeneralLedgerProjectPostingDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyTransaction"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CompanyTransaction> CompanyTransactions {
            // Each property returns the container's shared set, not a copy. Entities loaded by any
            // query of that type accumulate here across loads.
            get {
                return base.EntityContainer.GetEntitySet<CompanyTransaction>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceProjectPostingAdjustment"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceProjectPostingAdjustment> FinanceProjectPostingAdjustments {
            get {
                return base.EntityContainer.GetEntitySet<FinanceProjectPostingAdjustment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceProjectPostingJobClosure"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceProjectPostingJobClosure> FinanceProjectPostingJobClosures {
            get {
                return base.EntityContainer.GetEntitySet<FinanceProjectPostingJobClosure>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceProjectPostingMaterial"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceProjectPostingMaterial> FinanceProjectPostingMaterials {
            get {
                return base.EntityContainer.GetEntitySet<FinanceProjectPostingMaterial>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceProjectPosting"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceProjectPosting> FinanceProjectPostings {
            get {
                return base.EntityContainer.GetEntitySet<FinanceProjectPosting>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceProjectPostingSalesInvoice"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceProjectPostingSalesInvoice> FinanceProjectPostingSalesInvoices {
            get {
                return base.EntityContainer.GetEntitySet<FinanceProjectPostingSalesInvoice>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceProjectPostingTimeRegistration"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceProjectPostingTimeRegistration> FinanceProjectPostingTimeRegistrations {
            get {
                return base.EntityContainer.GetEntitySet<FinanceProjectPostingTimeRegistration>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceProjectPostingVoucher"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceProjectPostingVoucher> FinanceProjectPostingVouchers {
            get {
                return base.EntityContainer.GetEntitySet<FinanceProjectPostingVoucher>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinProjectOpenEntry"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinProjectOpenEntry> FinProjectOpenEntries {
            get {
                return base.EntityContainer.GetEntitySet<FinProjectOpenEntry>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinProjectPosting1"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinProjectPosting1> FinProjectPosting1s {
            // The trailing 1 in FinProjectPosting1 keeps it apart from FinanceProjectPosting. The
            // two types live in separate sets and are loaded by different queries.
            get {
                return base.EntityContainer.GetEntitySet<FinProjectPosting1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinProjectPostingSimulation"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinProjectPostingSimulation> FinProjectPostingSimulations {
            get {
                return base.EntityContainer.GetEntitySet<FinProjectPostingSimulation>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinProjectPostingSimulation1"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinProjectPostingSimulation1> FinProjectPostingSimulation1s {
            // FinProjectPostingSimulation1 is filled only by the voucher simulation query. The
            // other simulation queries load FinProjectPostingSimulation.
            get {
                return base.EntityContainer.GetEntitySet<FinProjectPostingSimulation1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MaterialEntry"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<MaterialEntry> MaterialEntries {
            get {
                return base.EntityContainer.GetEntitySet<MaterialEntry>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceSetting"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResourceSetting> ResourceSettings {
            get {
                return base.EntityContainer.GetEntitySet<ResourceSetting>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinProjectPostingRunningView"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinProjectPostingRunningView> FinProjectPostingRunningViews {
            get {
                return base.EntityContainer.GetEntitySet<FinProjectPostingRunningView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SalesInvoice"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SalesInvoice> SalesInvoices {
            get {
                return base.EntityContainer.GetEntitySet<SalesInvoice>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeEntyDetail"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<TimeEntyDetail> TimeEntyDetails {
            get {
                return base.EntityContainer.GetEntitySet<TimeEntyDetail>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VoucherDetail"/> entities returned as a result of queries invoked through this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<VoucherDetail> VoucherDetails {
            get {
                return base.EntityContainer.GetEntitySet<VoucherDetail>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="CompanyTransaction"/> entities using the 'GetCompanyTransactionForItem1Type7' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CompanyTransaction> GetCompanyTransactionForItem1Type7Query(int companyId, System.DateTime date) {
            // Every key must match the server method's parameter name exactly. Dictionary.Add
            // throws on a duplicate key, so each name may appear once.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            // ValidateMethod looks up this class's own method by the name given, including the
            // Query suffix, and checks the arguments against its validation attributes. It throws
            // before any request is sent if they fail, and renaming the method without updating
            // this string breaks the lookup.
            this.ValidateMethod("GetCompanyTransactionForItem1Type7Query", inputParameters);
            // The string is the server operation name, without the Query suffix. The false marks
            // the query as free of side effects, which lets it travel as an HTTP GET and matches
            // the WebGet on its contract. The true makes the query composable, so callers may add
            // Where, OrderBy, Skip or Take and have them run on the server.
            return base.CreateQuery<CompanyTransaction>("GetCompanyTransactionForItem1Type7", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPostingAdjustment"/> entities using the 'GetFinanceProjectPostingAdjustmentsByCompanyAndPostDate' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPostingAdjustment> GetFinanceProjectPostingAdjustmentsByCompanyAndPostDateQuery(int companyId, System.DateTime date) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            this.ValidateMethod("GetFinanceProjectPostingAdjustmentsByCompanyAndPostDateQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPostingAdjustment>("GetFinanceProjectPostingAdjustmentsByCompanyAndPostDate", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPostingJobClosure"/> entities using the 'GetFinanceProjectPostingJobClosuresByCompanyAndPostDate' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPostingJobClosure> GetFinanceProjectPostingJobClosuresByCompanyAndPostDateQuery(int companyId, System.DateTime date) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            this.ValidateMethod("GetFinanceProjectPostingJobClosuresByCompanyAndPostDateQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPostingJobClosure>("GetFinanceProjectPostingJobClosuresByCompanyAndPostDate", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPostingJobClosure"/> entities using the 'GetFinanceProjectPostingJobClosuresByCompanyAndPostDateFilter' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <param name="filter">The value for the 'filter' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPostingJobClosure> GetFinanceProjectPostingJobClosuresByCompanyAndPostDateFilterQuery(int companyId, System.DateTime date, int filter) {
            // The filter value is passed through unchecked. Its meaning is defined on the server.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            inputParameters.Add("filter", filter);
            this.ValidateMethod("GetFinanceProjectPostingJobClosuresByCompanyAndPostDateFilterQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPostingJobClosure>("GetFinanceProjectPostingJobClosuresByCompanyAndPostDateFilter", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPostingMaterial"/> entities using the 'GetFinanceProjectPostingMaterialsByCompanyAndPostDate' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPostingMaterial> GetFinanceProjectPostingMaterialsByCompanyAndPostDateQuery(int companyId, System.DateTime date) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            this.ValidateMethod("GetFinanceProjectPostingMaterialsByCompanyAndPostDateQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPostingMaterial>("GetFinanceProjectPostingMaterialsByCompanyAndPostDate", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPosting"/> entities using the 'GetFinanceProjectPostings' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <param name="showValue">The value for the 'showValue' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPosting> GetFinanceProjectPostingsQuery(int companyId, System.Nullable<System.DateTime> endDate, System.Nullable<bool> showValue) {
            // endDate and showValue are nullable, so null is sent as-is and not replaced by a
            // default. The server decides what an absent date or flag means.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("endDate", endDate);
            inputParameters.Add("showValue", showValue);
            this.ValidateMethod("GetFinanceProjectPostingsQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPosting>("GetFinanceProjectPostings", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPostingSalesInvoice"/> entities using the 'GetFinanceProjectPostingSalesInvoicesByCompanyAndPostDate' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPostingSalesInvoice> GetFinanceProjectPostingSalesInvoicesByCompanyAndPostDateQuery(int companyId, System.DateTime date) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            this.ValidateMethod("GetFinanceProjectPostingSalesInvoicesByCompanyAndPostDateQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPostingSalesInvoice>("GetFinanceProjectPostingSalesInvoicesByCompanyAndPostDate", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPostingTimeRegistration"/> entities using the 'GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDate' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPostingTimeRegistration> GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateQuery(int companyId, System.DateTime date) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            this.ValidateMethod("GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPostingTimeRegistration>("GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDate", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPostingTimeRegistration"/> entities using the 'GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateFilter' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <param name="filter">The value for the 'filter' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPostingTimeRegistration> GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateFilterQuery(int companyId, System.DateTime date, int filter) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            inputParameters.Add("filter", filter);
            this.ValidateMethod("GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateFilterQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPostingTimeRegistration>("GetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateFilter", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinanceProjectPostingVoucher"/> entities using the 'GetFinanceProjectPostingVouchersByCompanyAndPostDate' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <param name="isCrossCompany">The value for the 'isCrossCompany' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceProjectPostingVoucher> GetFinanceProjectPostingVouchersByCompanyAndPostDateQuery(int companyId, System.DateTime date, bool isCrossCompany) {
            // isCrossCompany is a plain bool here. The matching simulation query,
            // GetFinProjectPostingSimulationVoucher, takes a nullable crossCompany instead.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            inputParameters.Add("isCrossCompany", isCrossCompany);
            this.ValidateMethod("GetFinanceProjectPostingVouchersByCompanyAndPostDateQuery", inputParameters);
            return base.CreateQuery<FinanceProjectPostingVoucher>("GetFinanceProjectPostingVouchersByCompanyAndPostDate", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectOpenEntry"/> entities using the 'GetFinProjectOpenEntry' query.
        /// </summary>
        /// <param name="postDate">The value for the 'postDate' parameter of the query.</param>
        /// <param name="posttype">The value for the 'posttype' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectOpenEntry> GetFinProjectOpenEntryQuery(System.DateTime postDate, int posttype) {
            // Unlike the other listing queries, this one takes no company id. Its parameter name
            // is posttype in lower case and must stay spelled that way to match the server.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("postDate", postDate);
            inputParameters.Add("posttype", posttype);
            this.ValidateMethod("GetFinProjectOpenEntryQuery", inputParameters);
            return base.CreateQuery<FinProjectOpenEntry>("GetFinProjectOpenEntry", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectPosting1"/> entities using the 'GetFinProjectPosting' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <param name="type">The value for the 'type' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectPosting1> GetFinProjectPostingQuery(int compId, System.DateTime endDate, TypePost type) {
            // TypePost is sent as an enum value. The client and server definitions of TypePost
            // must agree, or the value will not deserialize.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            inputParameters.Add("type", type);
            this.ValidateMethod("GetFinProjectPostingQuery", inputParameters);
            return base.CreateQuery<FinProjectPosting1>("GetFinProjectPosting", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectPostingSimulation"/> entities using the 'GetFinProjectPostingSimulationAdjustment' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectPostingSimulation> GetFinProjectPostingSimulationAdjustmentQuery(int compId, System.Nullable<System.DateTime> endDate) {
            // The simulation queries load preview rows only. They carry no side effects, so
            // loading one never posts anything.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetFinProjectPostingSimulationAdjustmentQuery", inputParameters);
            return base.CreateQuery<FinProjectPostingSimulation>("GetFinProjectPostingSimulationAdjustment", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectPostingSimulation"/> entities using the 'GetFinProjectPostingSimulationJobClosure' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectPostingSimulation> GetFinProjectPostingSimulationJobClosureQuery(int compId, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetFinProjectPostingSimulationJobClosureQuery", inputParameters);
            return base.CreateQuery<FinProjectPostingSimulation>("GetFinProjectPostingSimulationJobClosure", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectPostingSimulation"/> entities using the 'GetFinProjectPostingSimulationMaterial' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectPostingSimulation> GetFinProjectPostingSimulationMaterialQuery(int compId, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetFinProjectPostingSimulationMaterialQuery", inputParameters);
            return base.CreateQuery<FinProjectPostingSimulation>("GetFinProjectPostingSimulationMaterial", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectPostingSimulation"/> entities using the 'GetFinProjectPostingSimulationSalesInvoices' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectPostingSimulation> GetFinProjectPostingSimulationSalesInvoicesQuery(int compId, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetFinProjectPostingSimulationSalesInvoicesQuery", inputParameters);
            return base.CreateQuery<FinProjectPostingSimulation>("GetFinProjectPostingSimulationSalesInvoices", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectPostingSimulation"/> entities using the 'GetFinProjectPostingSimulationTimeReg' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectPostingSimulation> GetFinProjectPostingSimulationTimeRegQuery(int compId, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetFinProjectPostingSimulationTimeRegQuery", inputParameters);
            return base.CreateQuery<FinProjectPostingSimulation>("GetFinProjectPostingSimulationTimeReg", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectPostingSimulation1"/> entities using the 'GetFinProjectPostingSimulationVoucher' query.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="endDate">The value for the 'endDate' parameter of the query.</param>
        /// <param name="crossCompany">The value for the 'crossCompany' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectPostingSimulation1> GetFinProjectPostingSimulationVoucherQuery(int compId, System.Nullable<System.DateTime> endDate, System.Nullable<bool> crossCompany) {
            // Both endDate and crossCompany may be null. A null is sent through unchanged.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            inputParameters.Add("crossCompany", crossCompany);
            this.ValidateMethod("GetFinProjectPostingSimulationVoucherQuery", inputParameters);
            return base.CreateQuery<FinProjectPostingSimulation1>("GetFinProjectPostingSimulationVoucher", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="MaterialEntry"/> entities using the 'GetMaterialEntriessForItem2Type3' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<MaterialEntry> GetMaterialEntriessForItem2Type3Query(int companyId, System.DateTime date) {
            // The double s in Entriess is part of the server operation name. Correcting the
            // spelling in only one place breaks the call.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            this.ValidateMethod("GetMaterialEntriessForItem2Type3Query", inputParameters);
            return base.CreateQuery<MaterialEntry>("GetMaterialEntriessForItem2Type3", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="ResourceSetting"/> entities using the 'GetResourceSettings' query.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResourceSetting> GetResourceSettingsQuery() {
            // A null parameter dictionary is valid for a parameterless operation.
            this.ValidateMethod("GetResourceSettingsQuery", null);
            // The final false makes this query non-composable, so the server rejects client-side
            // Where, OrderBy or paging on it. Filter the loaded results locally instead.
            return base.CreateQuery<ResourceSetting>("GetResourceSettings", null, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="FinProjectPostingRunningView"/> entities using the 'GetRunningProjectPostings' query.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinProjectPostingRunningView> GetRunningProjectPostingsQuery() {
            // This query is composable, unlike GetResourceSettings. It lists running postings,
            // whose temp journal number is what FinProjectPostingResetRunning takes.
            this.ValidateMethod("GetRunningProjectPostingsQuery", null);
            return base.CreateQuery<FinProjectPostingRunningView>("GetRunningProjectPostings", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="SalesInvoice"/> entities using the 'GetSalesInvoiceForItem2Type5' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SalesInvoice> GetSalesInvoiceForItem2Type5Query(int companyId, System.DateTime date) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            this.ValidateMethod("GetSalesInvoiceForItem2Type5Query", inputParameters);
            return base.CreateQuery<SalesInvoice>("GetSalesInvoiceForItem2Type5", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="TimeEntyDetail"/> entities using the 'GetTimeEntryDetailsItem2Type2' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TimeEntyDetail> GetTimeEntryDetailsItem2Type2Query(int companyId, System.DateTime date) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("date", date);
            this.ValidateMethod("GetTimeEntryDetailsItem2Type2Query", inputParameters);
            return base.CreateQuery<TimeEntyDetail>("GetTimeEntryDetailsItem2Type2", inputParameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> to query <see cref="VoucherDetail"/> entities using the 'GetVoucherDetailsForItem2Type1Or8' query.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query.</param>
        /// <param name="isCrossCompany">The value for the 'isCrossCompany' parameter of the query.</param>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{T}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<VoucherDetail> GetVoucherDetailsForItem2Type1Or8Query(int companyId, bool isCrossCompany) {
            // This query has no date parameter, unlike its sibling detail queries.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("isCrossCompany", isCrossCompany);
            this.ValidateMethod("GetVoucherDetailsForItem2Type1Or8Query", inputParameters);
            return base.CreateQuery<VoucherDetail>("GetVoucherDetailsForItem2Type1Or8", inputParameters, false, true);
        }
        
        /// <summary>
        /// Invokes the operation 'ConvertTextBytesToUTF8'.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // Invoke operations are not entity queries. Their results are returned on the
            // InvokeOperation's Value and never enter an EntitySet.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", inputParameters);
            // The true marks the call as having side effects, which sends it as a POST. A byte
            // array in the body is not limited by URL length, as a GET query would be. The
            // callback runs when the call completes, whether it succeeds or fails, so it must
            // check HasError and mark the error as handled to avoid an unhandled exception.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'ConvertTextBytesToUTF8'.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", inputParameters);
            // The overload without a callback passes null for both callback and user state.
            // Callers then observe completion through the Completed event on the returned
            // operation. The cast is needed because the non-generic InvokeOperation returns the
            // base type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the operation 'ConvertTextBytesToUTF8String'.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", inputParameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'ConvertTextBytesToUTF8String'.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the operation 'DoPostingProjectFinane'.
        /// </summary>
        /// <param name="postType">The value for the 'postType' parameter.</param>
        /// <param name="companyId">The value for the 'companyId' parameter.</param>
        /// <param name="endDate">The value for the 'endDate' parameter.</param>
        /// <param name="outputOnly">The value for the 'outputOnly' parameter.</param>
        /// <param name="postVoucher">The value for the 'postVoucher' parameter.</param>
        /// <param name="postTime">The value for the 'postTime' parameter.</param>
        /// <param name="postMaterial">The value for the 'postMaterial' parameter.</param>
        /// <param name="postRegular">The value for the 'postRegular' parameter.</param>
        /// <param name="postSale">The value for the 'postSale' parameter.</param>
        /// <param name="postJobClosed">The value for the 'postJobClosed' parameter.</param>
        /// <param name="postInterCompany">The value for the 'postInterCompany' parameter.</param>
        /// <param name="ownerCompany">The value for the 'ownerCompany' parameter.</param>
        /// <param name="outputErrors">The value for the 'outputErrors' parameter.</param>
        /// <param name="calledByAgent">The value for the 'calledByAgent' parameter.</param>
        /// <param name="voucherBankId">The value for the 'voucherBankId' parameter.</param>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="voucherPreviewMode">The value for the 'voucherPreviewMode' parameter.</param>
        /// <param name="postCrossCompanyVoucher">The value for the 'postCrossCompanyVoucher' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> DoPostingProjectFinane(int postType, int companyId, System.Nullable<System.DateTime> endDate, System.Nullable<bool> outputOnly, System.Nullable<int> postVoucher, System.Nullable<int> postTime, System.Nullable<int> postMaterial, System.Nullable<int> postRegular, System.Nullable<int> postSale, System.Nullable<int> postJobClosed, System.Nullable<int> postInterCompany, System.Nullable<int> ownerCompany, System.Nullable<bool> outputErrors, System.Nullable<bool> calledByAgent, System.Nullable<int> voucherBankId, System.Nullable<int> jobId, System.Nullable<bool> voucherPreviewMode, System.Nullable<int> postCrossCompanyVoucher, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // All eighteen arguments are always sent, null ones included. The server sees an
            // explicit null, never a missing parameter. The key order here has no effect on
            // binding, which is by name.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("postType", postType);
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("endDate", endDate);
            inputParameters.Add("outputOnly", outputOnly);
            inputParameters.Add("postVoucher", postVoucher);
            inputParameters.Add("postTime", postTime);
            inputParameters.Add("postMaterial", postMaterial);
            inputParameters.Add("postRegular", postRegular);
            inputParameters.Add("postSale", postSale);
            inputParameters.Add("postJobClosed", postJobClosed);
            inputParameters.Add("postInterCompany", postInterCompany);
            inputParameters.Add("ownerCompany", ownerCompany);
            inputParameters.Add("outputErrors", outputErrors);
            inputParameters.Add("calledByAgent", calledByAgent);
            inputParameters.Add("voucherBankId", voucherBankId);
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("voucherPreviewMode", voucherPreviewMode);
            inputParameters.Add("postCrossCompanyVoucher", postCrossCompanyVoucher);
            // The string DoPostingProjectFinane, with its missing c, is the server operation name.
            // The C# method, the ValidateMethod name, the invoke name and the contract Begin/End
            // pair must all keep the same spelling.
            this.ValidateMethod("DoPostingProjectFinane", inputParameters);
            // This starts a real posting run, so it is sent with side effects. Re-issuing it after
            // a timeout may start a second run. Check GetRunningProjectPostings before retrying.
            return this.InvokeOperation<int>("DoPostingProjectFinane", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'DoPostingProjectFinane'.
        /// </summary>
        /// <param name="postType">The value for the 'postType' parameter.</param>
        /// <param name="companyId">The value for the 'companyId' parameter.</param>
        /// <param name="endDate">The value for the 'endDate' parameter.</param>
        /// <param name="outputOnly">The value for the 'outputOnly' parameter.</param>
        /// <param name="postVoucher">The value for the 'postVoucher' parameter.</param>
        /// <param name="postTime">The value for the 'postTime' parameter.</param>
        /// <param name="postMaterial">The value for the 'postMaterial' parameter.</param>
        /// <param name="postRegular">The value for the 'postRegular' parameter.</param>
        /// <param name="postSale">The value for the 'postSale' parameter.</param>
        /// <param name="postJobClosed">The value for the 'postJobClosed' parameter.</param>
        /// <param name="postInterCompany">The value for the 'postInterCompany' parameter.</param>
        /// <param name="ownerCompany">The value for the 'ownerCompany' parameter.</param>
        /// <param name="outputErrors">The value for the 'outputErrors' parameter.</param>
        /// <param name="calledByAgent">The value for the 'calledByAgent' parameter.</param>
        /// <param name="voucherBankId">The value for the 'voucherBankId' parameter.</param>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="voucherPreviewMode">The value for the 'voucherPreviewMode' parameter.</param>
        /// <param name="postCrossCompanyVoucher">The value for the 'postCrossCompanyVoucher' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> DoPostingProjectFinane(int postType, int companyId, System.Nullable<System.DateTime> endDate, System.Nullable<bool> outputOnly, System.Nullable<int> postVoucher, System.Nullable<int> postTime, System.Nullable<int> postMaterial, System.Nullable<int> postRegular, System.Nullable<int> postSale, System.Nullable<int> postJobClosed, System.Nullable<int> postInterCompany, System.Nullable<int> ownerCompany, System.Nullable<bool> outputErrors, System.Nullable<bool> calledByAgent, System.Nullable<int> voucherBankId, System.Nullable<int> jobId, System.Nullable<bool> voucherPreviewMode, System.Nullable<int> postCrossCompanyVoucher) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("postType", postType);
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("endDate", endDate);
            inputParameters.Add("outputOnly", outputOnly);
            inputParameters.Add("postVoucher", postVoucher);
            inputParameters.Add("postTime", postTime);
            inputParameters.Add("postMaterial", postMaterial);
            inputParameters.Add("postRegular", postRegular);
            inputParameters.Add("postSale", postSale);
            inputParameters.Add("postJobClosed", postJobClosed);
            inputParameters.Add("postInterCompany", postInterCompany);
            inputParameters.Add("ownerCompany", ownerCompany);
            inputParameters.Add("outputErrors", outputErrors);
            inputParameters.Add("calledByAgent", calledByAgent);
            inputParameters.Add("voucherBankId", voucherBankId);
            inputParameters.Add("jobId", jobId);
            inputParameters.Add("voucherPreviewMode", voucherPreviewMode);
            inputParameters.Add("postCrossCompanyVoucher", postCrossCompanyVoucher);
            this.ValidateMethod("DoPostingProjectFinane", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("DoPostingProjectFinane", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the operation 'FinProjectPostingResetRunning'.
        /// </summary>
        /// <param name="tempJournNo">The value for the 'tempJournNo' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinProjectPostingResetRunning(int tempJournNo, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // tempJournNo identifies the running posting to reset. The operation returns no value,
            // so the only sign of success is the absence of an error on the returned operation.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("tempJournNo", tempJournNo);
            this.ValidateMethod("FinProjectPostingResetRunning", inputParameters);
            // The return type void maps to the non-generic InvokeOperation, which has no Value to
            // read.
            return this.InvokeOperation("FinProjectPostingResetRunning", typeof(void), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'FinProjectPostingResetRunning'.
        /// </summary>
        /// <param name="tempJournNo">The value for the 'tempJournNo' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinProjectPostingResetRunning(int tempJournNo) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("tempJournNo", tempJournNo);
            this.ValidateMethod("FinProjectPostingResetRunning", inputParameters);
            return this.InvokeOperation("FinProjectPostingResetRunning", typeof(void), inputParameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the operation 'GetBasicSetting'.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // throwException is passed to the server as-is. Whether a missing setting surfaces as
            // an error or as a null value depends on it.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("nameOrNumber", nameOrNumber);
            inputParameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", inputParameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'GetBasicSetting'.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("nameOrNumber", nameOrNumber);
            inputParameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the operation 'GetCompanySetting'.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // This works like GetBasicSetting but scoped to one company.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("nameOrNumber", nameOrNumber);
            inputParameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", inputParameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'GetCompanySetting'.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("nameOrNumber", nameOrNumber);
            inputParameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), inputParameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the operation 'GetFinProjectPostingSimulationMaterialSnot'.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="endDate">The value for the 'endDate' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<GetFinProjectPostingStuff> GetFinProjectPostingSimulationMaterialSnot(int compId, System.Nullable<System.DateTime> endDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<GetFinProjectPostingStuff>> callback, object userState) {
            // This is an invoke, not a query. The GetFinProjectPostingStuff result arrives on
            // Value and is not tracked in any entity set, unlike
            // GetFinProjectPostingSimulationMaterialQuery, which loads rows into
            // FinProjectPostingSimulations.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetFinProjectPostingSimulationMaterialSnot", inputParameters);
            // The call is sent with side effects (POST) even though the name reads like a lookup.
            // Its contract carries no WebGet.
            return this.InvokeOperation<GetFinProjectPostingStuff>("GetFinProjectPostingSimulationMaterialSnot", typeof(GetFinProjectPostingStuff), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'GetFinProjectPostingSimulationMaterialSnot'.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="endDate">The value for the 'endDate' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<GetFinProjectPostingStuff> GetFinProjectPostingSimulationMaterialSnot(int compId, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("compId", compId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("GetFinProjectPostingSimulationMaterialSnot", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<GetFinProjectPostingStuff>)(this.InvokeOperation("GetFinProjectPostingSimulationMaterialSnot", typeof(GetFinProjectPostingStuff), inputParameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the operation 'GetMessageByID'.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", inputParameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'GetMessageByID'.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the operation 'GetMessageByIDWithLcid'.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The lcid is sent unchecked. The server picks the language variant of the message
            // from it.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("messageID", messageID);
            inputParameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", inputParameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'GetMessageByIDWithLcid'.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("messageID", messageID);
            inputParameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the operation 'GetResourceSetting'.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the 'settingId' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("resourceId", resourceId);
            inputParameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", inputParameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'GetResourceSetting'.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the 'settingId' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("resourceId", resourceId);
            inputParameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), inputParameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the operation 'JobClosureDisplayWarningCollect'.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter.</param>
        /// <param name="endDate">The value for the 'endDate' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobClosureDisplayWarningCollect(int companyId, System.Nullable<System.DateTime> endDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The int result is returned as-is. Its meaning is defined by the server.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("JobClosureDisplayWarningCollect", inputParameters);
            return this.InvokeOperation<int>("JobClosureDisplayWarningCollect", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'JobClosureDisplayWarningCollect'.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter.</param>
        /// <param name="endDate">The value for the 'endDate' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobClosureDisplayWarningCollect(int companyId, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("companyId", companyId);
            inputParameters.Add("endDate", endDate);
            this.ValidateMethod("JobClosureDisplayWarningCollect", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("JobClosureDisplayWarningCollect", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the operation 'ResetPostingDate'.
        /// </summary>
        /// <param name="uID">The value for the 'uID' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="postType">The value for the 'postType' parameter.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter.</param>
        /// <param name="toDate">The value for the 'toDate' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ResetPostingDate(int uID, int compId, int postType, System.DateTime fromDate, System.DateTime toDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // fromDate and toDate are required here. In UpdatePostingDate the same parameters are
            // nullable, so the two operations cannot share an argument-building path without
            // handling null.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("uID", uID);
            inputParameters.Add("compId", compId);
            inputParameters.Add("postType", postType);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("toDate", toDate);
            this.ValidateMethod("ResetPostingDate", inputParameters);
            // This changes stored posting dates on the server. The int result comes back in Value
            // after completion.
            return this.InvokeOperation<int>("ResetPostingDate", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'ResetPostingDate'.
        /// </summary>
        /// <param name="uID">The value for the 'uID' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="postType">The value for the 'postType' parameter.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter.</param>
        /// <param name="toDate">The value for the 'toDate' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ResetPostingDate(int uID, int compId, int postType, System.DateTime fromDate, System.DateTime toDate) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("uID", uID);
            inputParameters.Add("compId", compId);
            inputParameters.Add("postType", postType);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("toDate", toDate);
            this.ValidateMethod("ResetPostingDate", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("ResetPostingDate", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the operation 'UpdatePostingDate'.
        /// </summary>
        /// <param name="uID">The value for the 'uID' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="postType">The value for the 'postType' parameter.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter.</param>
        /// <param name="toDate">The value for the 'toDate' parameter.</param>
        /// <param name="newPostDate">The value for the 'newPostDate' parameter.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user state.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> UpdatePostingDate(int uID, int compId, int postType, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.DateTime> newPostDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // Null values for fromDate, toDate or newPostDate are sent as explicit nulls. The
            // server decides how an open range or a missing new date is treated.
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("uID", uID);
            inputParameters.Add("compId", compId);
            inputParameters.Add("postType", postType);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("toDate", toDate);
            inputParameters.Add("newPostDate", newPostDate);
            this.ValidateMethod("UpdatePostingDate", inputParameters);
            return this.InvokeOperation<int>("UpdatePostingDate", typeof(int), inputParameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the operation 'UpdatePostingDate'.
        /// </summary>
        /// <param name="uID">The value for the 'uID' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="postType">The value for the 'postType' parameter.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter.</param>
        /// <param name="toDate">The value for the 'toDate' parameter.</param>
        /// <param name="newPostDate">The value for the 'newPostDate' parameter.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> UpdatePostingDate(int uID, int compId, int postType, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.DateTime> newPostDate) {
            System.Collections.Generic.Dictionary<string, object> inputParameters = new System.Collections.Generic.Dictionary<string, object>();
            inputParameters.Add("uID", uID);
            inputParameters.Add("compId", compId);
            inputParameters.Add("postType", postType);
            inputParameters.Add("fromDate", fromDate);
            inputParameters.Add("toDate", toDate);
            inputParameters.Add("newPostDate", newPostDate);
            this.ValidateMethod("UpdatePostingDate", inputParameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("UpdatePostingDate", typeof(int), inputParameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        /// <returns>The newly created entity container.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // Every entity type this context exposes must be registered by this container.
            // GetEntitySet on the properties above fails for any type that is not registered here.
            return new GeneralLedgerProjectPostingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Set of serviceContract members for use by the WebDomainClient
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IGeneralLedgerProjectPostingDomainServiceContract {
            
            /// <summary>
            /// Each Action and ReplyAction string must match the server's contract exactly, or the
            /// WCF message dispatch fails. The long names are split with + only to keep line length
            /// down; the joined string is what counts.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ConvertTextBytesToUTF8Respo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ConvertTextBytesToUTF8DomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// WebDomainClient calls this Begin/End pair through the asynchronous pattern. The End
            /// method returns the raw byte[] result.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ConvertTextBytesToUTF8StringR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ConvertTextBytesToUTF8StringDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/DoPostingProjectFinane" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/DoPostingProjectFinaneResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/DoPostingProjectFinaneDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoPostingProjectFinane(int postType, int companyId, System.Nullable<System.DateTime> endDate, System.Nullable<bool> outputOnly, System.Nullable<int> postVoucher, System.Nullable<int> postTime, System.Nullable<int> postMaterial, System.Nullable<int> postRegular, System.Nullable<int> postSale, System.Nullable<int> postJobClosed, System.Nullable<int> postInterCompany, System.Nullable<int> ownerCompany, System.Nullable<bool> outputErrors, System.Nullable<bool> calledByAgent, System.Nullable<int> voucherBankId, System.Nullable<int> jobId, System.Nullable<bool> voucherPreviewMode, System.Nullable<int> postCrossCompanyVoucher, System.AsyncCallback callback, object asyncState);
            
            int EndDoPostingProjectFinane(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/FinProjectPostingReset" +
                "Running", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/FinProjectPosting" +
                "ResetRunningResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/FinProjectPostingRes" +
                "etRunningDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinProjectPostingResetRunning(int tempJournNo, System.AsyncCallback callback, object asyncState);
            
            void EndFinProjectPostingResetRunning(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetBasicSetting" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetBasicSettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetBasicSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetCompanySetting" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetCompanySettingR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetCompanySetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this query travel as an HTTP GET with its parameters in the URL. Query
            /// operations carry it; invoke operations, which have side effects, do not.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetCompanyTransacti" +
                "onForItem1Type7", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetCompanyTransacti" +
                "onForItem1Type7Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetCompanyTransacti" +
                "onForItem1Type7DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyTransactionForItem1Type7(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Queries end in QueryResult&lt;T&gt;, which carries the entities plus any included
            /// ones. Invoke operations end in the plain return type.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CompanyTransaction> EndGetCompanyTransactionForItem1Type7(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingAdjustmentsByCompanyAndPostDate", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingAdjustmentsByCompanyAndPostDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingAdjustmentsByCompanyAndPostDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceProjectPostingAdjustmentsByCompanyAndPostDate(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPostingAdjustment> EndGetFinanceProjectPostingAdjustmentsByCompanyAndPostDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingJobClosuresByCompanyAndPostDate", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingJobClosuresByCompanyAndPostDateResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingJobClosuresByCompanyAndPostDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceProjectPostingJobClosuresByCompanyAndPostDate(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPostingJobClosure> EndGetFinanceProjectPostingJobClosuresByCompanyAndPostDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingJobClosuresByCompanyAndPostDateFilter", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingJobClosuresByCompanyAndPostDateFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingJobClosuresByCompanyAndPostDateFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceProjectPostingJobClosuresByCompanyAndPostDateFilter(int companyId, System.DateTime date, int filter, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPostingJobClosure> EndGetFinanceProjectPostingJobClosuresByCompanyAndPostDateFilter(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingMaterialsByCompanyAndPostDate", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingMaterialsByCompanyAndPostDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingMaterialsByCompanyAndPostDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceProjectPostingMaterialsByCompanyAndPostDate(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPostingMaterial> EndGetFinanceProjectPostingMaterialsByCompanyAndPostDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostings", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceProjectPostings(int companyId, System.Nullable<System.DateTime> endDate, System.Nullable<bool> showValue, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPosting> EndGetFinanceProjectPostings(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingSalesInvoicesByCompanyAndPostDate", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingSalesInvoicesByCompanyAndPostDateResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingSalesInvoicesByCompanyAndPostDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceProjectPostingSalesInvoicesByCompanyAndPostDate(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPostingSalesInvoice> EndGetFinanceProjectPostingSalesInvoicesByCompanyAndPostDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingTimeRegistrationsByCompanyAndPostDate", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingTimeRegistrationsByCompanyAndPostDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingTimeRegistrationsByCompanyAndPostDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDate(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPostingTimeRegistration> EndGetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingTimeRegistrationsByCompanyAndPostDateFilter", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingTimeRegistrationsByCompanyAndPostDateFilterResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingTimeRegistrationsByCompanyAndPostDateFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateFilter(int companyId, System.DateTime date, int filter, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPostingTimeRegistration> EndGetFinanceProjectPostingTimeRegistrationsByCompanyAndPostDateFilter(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingVouchersByCompanyAndPostDate", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingVouchersByCompanyAndPostDateResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinanceProjectP" +
                "ostingVouchersByCompanyAndPostDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceProjectPostingVouchersByCompanyAndPostDate(int companyId, System.DateTime date, bool isCrossCompany, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceProjectPostingVoucher> EndGetFinanceProjectPostingVouchersByCompanyAndPostDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectOpenE" +
                "ntry", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectOpenE" +
                "ntryResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectOpenE" +
                "ntryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinProjectOpenEntry(System.DateTime postDate, int posttype, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectOpenEntry> EndGetFinProjectOpenEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "osting", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinProjectPosting(int compId, System.DateTime endDate, TypePost type, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectPosting1> EndGetFinProjectPosting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationAdjustment", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationAdjustmentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationAdjustmentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinProjectPostingSimulationAdjustment(int compId, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectPostingSimulation> EndGetFinProjectPostingSimulationAdjustment(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationJobClosure", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationJobClosureResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationJobClosureDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinProjectPostingSimulationJobClosure(int compId, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectPostingSimulation> EndGetFinProjectPostingSimulationJobClosure(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationMaterial", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationMaterialResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationMaterialDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinProjectPostingSimulationMaterial(int compId, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectPostingSimulation> EndGetFinProjectPostingSimulationMaterial(System.IAsyncResult result);
            
            /// <summary>
            /// This contract has no WebGet, matching its use as an invoke with side effects above.
            /// Its End returns GetFinProjectPostingStuff directly, not a QueryResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationMaterialSnot", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationMaterialSnotResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationMaterialSnotDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinProjectPostingSimulationMaterialSnot(int compId, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Both the client and the server must know the complex type GetFinProjectPostingStuff
            /// so the result can be serialized.
            /// </summary>
            GetFinProjectPostingStuff EndGetFinProjectPostingSimulationMaterialSnot(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationSalesInvoices", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationSalesInvoicesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationSalesInvoicesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinProjectPostingSimulationSalesInvoices(int compId, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectPostingSimulation> EndGetFinProjectPostingSimulationSalesInvoices(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationTimeReg", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationTimeRegResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationTimeRegDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinProjectPostingSimulationTimeReg(int compId, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectPostingSimulation> EndGetFinProjectPostingSimulationTimeReg(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationVoucher", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationVoucherResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetFinProjectP" +
                "ostingSimulationVoucherDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinProjectPostingSimulationVoucher(int compId, System.Nullable<System.DateTime> endDate, System.Nullable<bool> crossCompany, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectPostingSimulation1> EndGetFinProjectPostingSimulationVoucher(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMaterialEntries" +
                "sForItem2Type3", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMaterialEntries" +
                "sForItem2Type3Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMaterialEntries" +
                "sForItem2Type3DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialEntriessForItem2Type3(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<MaterialEntry> EndGetMaterialEntriessForItem2Type3(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMessageByID" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMessageByIDResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMessageByIDDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMessageByIDWit" +
                "hLcid", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMessageByIDWit" +
                "hLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetMessageByIDWit" +
                "hLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetResourceSett" +
                "ing", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetResourceSett" +
                "ingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetResourceSett" +
                "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetResourceSett" +
                "ings", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetResourceSett" +
                "ingsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetResourceSett" +
                "ingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSettings(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceSetting> EndGetResourceSettings(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetRunningProje" +
                "ctPostings", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetRunningProje" +
                "ctPostingsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetRunningProje" +
                "ctPostingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRunningProjectPostings(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FinProjectPostingRunningView> EndGetRunningProjectPostings(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetSalesInvoice" +
                "ForItem2Type5", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetSalesInvoice" +
                "ForItem2Type5Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetSalesInvoice" +
                "ForItem2Type5DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesInvoiceForItem2Type5(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SalesInvoice> EndGetSalesInvoiceForItem2Type5(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetTimeEntryDe" +
                "tailsItem2Type2", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetTimeEntryDe" +
                "tailsItem2Type2Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetTimeEntryDe" +
                "tailsItem2Type2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeEntryDetailsItem2Type2(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeEntyDetail> EndGetTimeEntryDetailsItem2Type2(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetVoucherDetail" +
                "sForItem2Type1Or8", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetVoucherDetail" +
                "sForItem2Type1Or8Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/GetVoucherDetail" +
                "sForItem2Type1Or8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVoucherDetailsForItem2Type1Or8(int companyId, bool isCrossCompany, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<VoucherDetail> EndGetVoucherDetailsForItem2Type1Or8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/JobClosureDispl" +
                "ayWarningCollect", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/JobClosureDispl" +
                "ayWarningCollectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/JobClosureDispl" +
                "ayWarningCollectDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobClosureDisplayWarningCollect(int companyId, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            int EndJobClosureDisplayWarningCollect(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ResetPostingDate" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ResetPostingDateRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/ResetPostingDateDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResetPostingDate(int uID, int compId, int postType, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
            
            int EndResetPostingDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/UpdatePostingDate" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/UpdatePostingDateRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/UpdatePostingDateDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdatePostingDate(int uID, int compId, int postType, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.DateTime> newPostDate, System.AsyncCallback callback, object asyncState);
            
            int EndUpdatePostingDate(System.IAsyncResult result);

            /// <summary>
            /// SubmitChanges sends the change set built from the editable sets,
            /// FinanceProjectPosting and ResourceSetting. The returned entries carry the server's
            /// results, including validation or conflict errors for each entity.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/SubmitChanges" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerProjectPostingDomainService/SubmitChangesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralLedgerProjectPostingDomainService/SubmitChangesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entries coming back are merged into the tracked entities by the base
            /// DomainContext after a submit.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Internal class containing the entity container information.
        /// </summary>
        internal sealed class GeneralLedgerProjectPostingDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// The EntitySetOperations flags set what the client may change. None makes a set
            /// read-only, so adding, removing or editing its entities is refused on the client.
            /// Only FinanceProjectPosting (Edit) and ResourceSetting (All) can produce entries for
            /// SubmitChanges.
            /// </summary>
            public GeneralLedgerProjectPostingDomainContextEntityContainer() {
                // Read-only set. The flags must stay in step with the server's insert, update and
                // delete methods, or SubmitChanges will fail on the server.
                this.CreateEntitySet<CompanyTransaction>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinanceProjectPostingAdjustment>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinanceProjectPostingJobClosure>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinanceProjectPostingMaterial>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Edit allows existing FinanceProjectPosting entities to be modified and
                // submitted. Adding or removing them is still refused, so new postings cannot be
                // created from this client.
                this.CreateEntitySet<FinanceProjectPosting>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<FinanceProjectPostingSalesInvoice>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinanceProjectPostingTimeRegistration>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinanceProjectPostingVoucher>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinProjectOpenEntry>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinProjectPosting1>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinProjectPostingRunningView>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinProjectPostingSimulation>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinProjectPostingSimulation1>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<MaterialEntry>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // This is the only set opened for all operations: add, edit and remove. Narrowing
                // the flags here would make the client refuse changes that callers may already
                // submit.
                this.CreateEntitySet<ResourceSetting>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SalesInvoice>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<TimeEntyDetail>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<VoucherDetail>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
