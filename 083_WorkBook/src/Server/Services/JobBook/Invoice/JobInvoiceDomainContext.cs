namespace WorkBook.Server.Services.JobBook.Invoice
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobInvoiceDomainContext' DomainContext.
    /// </summary>
    public sealed partial class JobInvoiceDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoiceDomainContext"/> class.
        /// </summary>
        public JobInvoiceDomainContext() : 
                this(new WebDomainClient<JobInvoiceDomainContext.IJobInvoiceDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-JobBook-Invoice-JobInvoiceDomainService.svc", global::System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoiceDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public JobInvoiceDomainContext(global::System.Uri serviceUri) : 
                this(new WebDomainClient<JobInvoiceDomainContext.IJobInvoiceDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoiceDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">Instance of <see cref="DomainClient"/> to be used by the context.</param>
        public JobInvoiceDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<Currency> Currencies
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CurrencyForCreateInvoice"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<CurrencyForCreateInvoice> CurrencyForCreateInvoices
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CurrencyForCreateInvoice>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="BottomInvoiceResult"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<BottomInvoiceResult> BottomInvoiceResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<BottomInvoiceResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="wbStdDescriptions"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<wbStdDescriptions> wbStdDescriptions
        {
            get
            {
                return base.EntityContainer.GetEntitySet<wbStdDescriptions>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustDebtor"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<CustDebtor> CustDebtors
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CustDebtor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustSetting"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<CustSetting> CustSettings
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CustSetting>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorList"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<DebtorList> DebtorLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DebtorList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoice"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobInvoice> JobInvoices
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvoice>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="InvoiceAccount"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<InvoiceAccount> InvoiceAccounts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<InvoiceAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetConsolidatedInvoiceLineInsertionTypeResult"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<GetConsolidatedInvoiceLineInsertionTypeResult> GetConsolidatedInvoiceLineInsertionTypeResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetConsolidatedInvoiceLineInsertionTypeResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="InvoicePerson"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<InvoicePerson> InvoicePersons
        {
            get
            {
                return base.EntityContainer.GetEntitySet<InvoicePerson>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetEnumListNewResult"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<GetEnumListNewResult> GetEnumListNewResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetEnumListNewResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobFakturaPhase"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobFakturaPhase> JobFakturaPhases
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobFakturaPhase>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConsolidateJobList"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<ConsolidateJobList> ConsolidateJobLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ConsolidateJobList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvJoinSubInvList"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobInvJoinSubInvList> JobInvJoinSubInvLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvJoinSubInvList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoiceAct"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobInvoiceAct> JobInvoiceActs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvoiceAct>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobInvoiceActivitiListResult"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<GetJobInvoiceActivitiListResult> GetJobInvoiceActivitiListResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobInvoiceActivitiListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobInvoiceContactListResult"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<GetJobInvoiceContactListResult> GetJobInvoiceContactListResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobInvoiceContactListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoiceType"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobInvoiceType> JobInvoiceTypes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvoiceType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="InvoiceCurr"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<InvoiceCurr> InvoiceCurrs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<InvoiceCurr>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoiceNote"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobInvoiceNote> JobInvoiceNotes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvoiceNote>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoicePaymentStatus"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobInvoicePaymentStatus> JobInvoicePaymentStatus
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvoicePaymentStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobInvoiceTypeListResult"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<GetJobInvoiceTypeListResult> GetJobInvoiceTypeListResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobInvoiceTypeListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<Lang> Langs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoiceCreditNote"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobInvoiceCreditNote> JobInvoiceCreditNotes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvoiceCreditNote>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvExpenditurRefData"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<JobInvExpenditurRefData> JobInvExpenditurRefDatas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvExpenditurRefData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeDb"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<PayModeDb> PayModeDbs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PayModeDb>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="InvoicePayTerm"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<InvoicePayTerm> InvoicePayTerms
        {
            get
            {
                return base.EntityContainer.GetEntitySet<InvoicePayTerm>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RepLayout"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<RepLayout> RepLayouts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RepLayout>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RepWatermark"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<RepWatermark> RepWatermarks
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RepWatermark>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SalesTaxCode"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<SalesTaxCode> SalesTaxCodes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Currency}"/> to query the <see cref="JobInvoiceDomainContext.GetAllCurrencies"/> operation.
        /// <para>
        /// Original method name: GetAllCurrencies
        /// </para>
        /// </summary>
        public EntityQuery<Currency> GetAllCurrenciesQuery()
        {
            // ValidateMethod runs before any request is built, so a call that fails parameter
            // validation throws here and never reaches the server. The name passed must match the
            // method name as the contract knows it.
            this.ValidateMethod("GetAllCurrenciesQuery", null);
            // The arguments are: server operation name, no parameters, hasSideEffects false and
            // isComposable true. A composable query lets the caller add Where, OrderBy, Skip or
            // Take before loading, and those operators are sent to the server with the request.
            return base.CreateQuery<Currency>("GetAllCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CurrencyForCreateInvoice}"/> to query the <see cref="JobInvoiceDomainContext.GetAllCurrencyForNewInvoice"/> operation.
        /// <para>
        /// Original method name: GetAllCurrencyForNewInvoice
        /// </para>
        /// </summary>
        public EntityQuery<CurrencyForCreateInvoice> GetAllCurrencyForNewInvoiceQuery()
        {
            // The name passed to ValidateMethod is the client method name, with the "Query"
            // suffix. The operation name on the next line has no suffix. Renaming either one on
            // its own breaks the call.
            this.ValidateMethod("GetAllCurrencyForNewInvoiceQuery", null);
            // This is composable like the other list queries, so callers can filter or page the
            // currency list before it is loaded.
            return base.CreateQuery<CurrencyForCreateInvoice>("GetAllCurrencyForNewInvoice", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoiceType}"/> to query the <see cref="JobInvoiceDomainContext.GetInvoiceType"/> operation.
        /// <para>
        /// Original method name: GetInvoiceType
        /// </para>
        /// </summary>
        public EntityQuery<JobInvoiceType> GetInvoiceTypeQuery()
        {
            this.ValidateMethod("GetInvoiceTypeQuery", null);
            return base.CreateQuery<JobInvoiceType>("GetInvoiceType", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{InvoiceCurr}"/> to query the <see cref="JobInvoiceDomainContext.GetInvoiceCurr"/> operation.
        /// <para>
        /// Original method name: GetInvoiceCurr
        /// </para>
        /// </summary>
        /// <param name="compId">
        /// </param>
        /// <param name="invoiceDate">
        /// </param>
        public EntityQuery<InvoiceCurr> GetInvoiceCurrQuery(System.Nullable<int> compId, System.Nullable<System.DateTime> invoiceDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("invoiceDate", invoiceDate);
            this.ValidateMethod("GetInvoiceCurrQuery", parameters);
            return base.CreateQuery<InvoiceCurr>("GetInvoiceCurr", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{BottomInvoiceResult}"/> to query the <see cref="JobInvoiceDomainContext.GetBottomSummary"/> operation.
        /// <para>
        /// Original method name: GetBottomSummary
        /// </para>
        /// </summary>
        /// <param name="invoiceID">
        /// </param>
        public EntityQuery<BottomInvoiceResult> GetBottomSummaryQuery(int invoiceID)
        {
            // Each call builds a fresh dictionary, so parameters are never shared between queries.
            // Dictionary.Add throws on a duplicate key, so every key must appear only once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must match the server operation's parameter name exactly, including case
            // ("invoiceID" here, "invoiceId" elsewhere). A mismatch fails only at run time, not at
            // compile time.
            parameters.Add("invoiceID", invoiceID);
            // Parameters are validated before the query object exists. Any validation attributes
            // on the contract therefore reject bad values on the client.
            this.ValidateMethod("GetBottomSummaryQuery", parameters);
            // isComposable is false here, unlike most queries in this class. Callers cannot add
            // Where, OrderBy or paging operators to the bottom summary query; the result is taken
            // as the server returns it.
            return base.CreateQuery<BottomInvoiceResult>("GetBottomSummary", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{wbStdDescriptions}"/> to query the <see cref="JobInvoiceDomainContext.GetCommentList"/> operation.
        /// <para>
        /// Original method name: GetCommentList
        /// </para>
        /// </summary>
        public EntityQuery<wbStdDescriptions> GetCommentListQuery()
        {
            // This query and GetPhaseListQuery both fill the same wbStdDescriptions entity set.
            // Loading one can add to entities already loaded by the other.
            this.ValidateMethod("GetCommentListQuery", null);
            // hasSideEffects is false, so the library may send this as a plain read request.
            return base.CreateQuery<wbStdDescriptions>("GetCommentList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustDebtor}"/> to query the <see cref="JobInvoiceDomainContext.GetCustDebtors"/> operation.
        /// <para>
        /// Original method name: GetCustDebtors
        /// </para>
        /// </summary>
        public EntityQuery<CustDebtor> GetCustDebtorsQuery()
        {
            // This takes no arguments, so any narrowing of the debtor list has to be done by
            // composing operators on the returned query.
            this.ValidateMethod("GetCustDebtorsQuery", null);
            return base.CreateQuery<CustDebtor>("GetCustDebtors", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustSetting}"/> to query the <see cref="JobInvoiceDomainContext.GetCustSettingByCustId"/> operation.
        /// <para>
        /// Original method name: GetCustSettingByCustId
        /// </para>
        /// </summary>
        /// <param name="custId">
        /// </param>
        public EntityQuery<CustSetting> GetCustSettingByCustIdQuery(int custId)
        {
            // custId is a non-nullable int. A value of zero is still sent and validated as an
            // ordinary value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetCustSettingByCustIdQuery", parameters);
            // This is composable, so a caller can narrow the settings further before loading them.
            return base.CreateQuery<CustSetting>("GetCustSettingByCustId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorList}"/> to query the <see cref="JobInvoiceDomainContext.GetDebtorList"/> operation.
        /// <para>
        /// Original method name: GetDebtorList
        /// </para>
        /// </summary>
        /// <param name="compId">
        /// </param>
        /// <param name="custId">
        /// </param>
        public EntityQuery<DebtorList> GetDebtorListQuery(int compId, int custId)
        {
            // Keys are added in the order the server method declares its parameters. They are
            // matched by name, not by position.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("custId", custId);
            this.ValidateMethod("GetDebtorListQuery", parameters);
            // The results load into the shared DebtorLists set, which keeps earlier loads unless
            // the caller clears it.
            return base.CreateQuery<DebtorList>("GetDebtorList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoice}"/> to query the <see cref="JobInvoiceDomainContext.GetEliminationOfPartinvoice"/> operation.
        /// <para>
        /// Original method name: GetEliminationOfPartinvoice
        /// </para>
        /// </summary>
        /// <param name="jobId">
        /// </param>
        public EntityQuery<JobInvoice> GetEliminationOfPartinvoiceQuery(Nullable<int> jobId)
        {
            // jobId is nullable. When it has no value, a null is stored in the dictionary and
            // sent, so the server operation must accept a missing job id.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The boxed nullable goes in as either an int or null. A null value is not the same as
            // leaving the key out; the key is always present.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetEliminationOfPartinvoiceQuery", parameters);
            // The results share the JobInvoices entity set with GetJobInvoiceById,
            // GetJobInvoiceList and GetJobInvoices. Entities with the same key from different
            // loads end up as one cached instance.
            return base.CreateQuery<JobInvoice>("GetEliminationOfPartinvoice", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{InvoiceAccount}"/> to query the <see cref="JobInvoiceDomainContext.GetInvoiceAccount"/> operation.
        /// <para>
        /// Original method name: GetInvoiceAccount
        /// </para>
        /// </summary>
        public EntityQuery<InvoiceAccount> GetInvoiceAccountQuery()
        {
            // This takes no parameters. Validation runs with a null parameter set, which only
            // checks that the method is allowed.
            this.ValidateMethod("GetInvoiceAccountQuery", null);
            return base.CreateQuery<InvoiceAccount>("GetInvoiceAccount", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetConsolidatedInvoiceLineInsertionTypeResult}"/> to query the <see cref="JobInvoiceDomainContext.GetInvoiceLineTypes"/> operation.
        /// <para>
        /// Original method name: GetInvoiceLineTypes
        /// </para>
        /// </summary>
        public EntityQuery<GetConsolidatedInvoiceLineInsertionTypeResult> GetInvoiceLineTypesQuery()
        {
            // The operation name and the entity type differ ("GetInvoiceLineTypes" returns
            // GetConsolidatedInvoiceLineInsertionTypeResult). Keep both in step with the server
            // contract when renaming.
            this.ValidateMethod("GetInvoiceLineTypesQuery", null);
            return base.CreateQuery<GetConsolidatedInvoiceLineInsertionTypeResult>("GetInvoiceLineTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{InvoicePerson}"/> to query the <see cref="JobInvoiceDomainContext.GetInvoicePerson"/> operation.
        /// <para>
        /// Original method name: GetInvoicePerson
        /// </para>
        /// </summary>
        /// <param name="debtorId">
        /// </param>
        /// <param name="custId">
        /// </param>
        public EntityQuery<InvoicePerson> GetInvoicePersonQuery(int debtorId, int custId)
        {
            // The parameter order is debtorId then custId, which differs from GetDebtorListQuery's
            // compId then custId. Names, not positions, bind them.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("debtorId", debtorId);
            parameters.Add("custId", custId);
            this.ValidateMethod("GetInvoicePersonQuery", parameters);
            return base.CreateQuery<InvoicePerson>("GetInvoicePerson", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetEnumListNewResult}"/> to query the <see cref="JobInvoiceDomainContext.GetInvoiceTitles"/> operation.
        /// <para>
        /// Original method name: GetInvoiceTitles
        /// </para>
        /// </summary>
        /// <param name="invoiceLCID">
        /// </param>
        public EntityQuery<GetEnumListNewResult> GetInvoiceTitlesQuery(int invoiceLCID)
        {
            // invoiceLCID is passed through as a plain int. This code gives it no range check.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key is spelled "invoiceLCID" and must match the server parameter exactly.
            parameters.Add("invoiceLCID", invoiceLCID);
            this.ValidateMethod("GetInvoiceTitlesQuery", parameters);
            return base.CreateQuery<GetEnumListNewResult>("GetInvoiceTitles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobFakturaPhase}"/> to query the <see cref="JobInvoiceDomainContext.GetJobFakturaPhases"/> operation.
        /// <para>
        /// Original method name: GetJobFakturaPhases
        /// </para>
        /// </summary>
        /// <param name="invoiceID">
        /// </param>
        public EntityQuery<JobFakturaPhase> GetJobFakturaPhasesQuery(int invoiceID)
        {
            // The key uses "invoiceID" with a capital D, unlike the "invoiceId" keys used by other
            // invoice queries. Copying a neighbouring method's key will fail to bind.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceID", invoiceID);
            this.ValidateMethod("GetJobFakturaPhasesQuery", parameters);
            return base.CreateQuery<JobFakturaPhase>("GetJobFakturaPhases", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConsolidateJobList}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvJoinAddJobList"/> operation.
        /// <para>
        /// Original method name: GetJobInvJoinAddJobList
        /// </para>
        /// </summary>
        /// <param name="userId">
        /// </param>
        /// <param name="invoiceId">
        /// </param>
        public EntityQuery<ConsolidateJobList> GetJobInvJoinAddJobListQuery(int userId, int invoiceId)
        {
            // Both keys are required by the server operation. Omitting one makes ValidateMethod or
            // the server reject the call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvJoinAddJobListQuery", parameters);
            return base.CreateQuery<ConsolidateJobList>("GetJobInvJoinAddJobList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvJoinSubInvList}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvJoinSubInvList"/> operation.
        /// <para>
        /// Original method name: GetJobInvJoinSubInvList
        /// </para>
        /// </summary>
        /// <param name="invoiceId">
        /// </param>
        public EntityQuery<JobInvJoinSubInvList> GetJobInvJoinSubInvListQuery(int invoiceId)
        {
            // The key is "invoiceId" here, lower-case d.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvJoinSubInvListQuery", parameters);
            return base.CreateQuery<JobInvJoinSubInvList>("GetJobInvJoinSubInvList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoiceAct}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoiceActByInvoiceId"/> operation.
        /// <para>
        /// Original method name: GetJobInvoiceActByInvoiceId
        /// </para>
        /// </summary>
        /// <param name="invoiceId">
        /// </param>
        public EntityQuery<JobInvoiceAct> GetJobInvoiceActByInvoiceIdQuery(int invoiceId)
        {
            // The loaded activities go into JobInvoiceActs, which is separate from the
            // GetJobInvoiceActivitiListResults set filled by GetJobInvoiceActivitiListQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceActByInvoiceIdQuery", parameters);
            return base.CreateQuery<JobInvoiceAct>("GetJobInvoiceActByInvoiceId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobInvoiceActivitiListResult}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoiceActivitiList"/> operation.
        /// <para>
        /// Original method name: GetJobInvoiceActivitiList
        /// </para>
        /// </summary>
        /// <param name="invoiceId">
        /// </param>
        public EntityQuery<GetJobInvoiceActivitiListResult> GetJobInvoiceActivitiListQuery(int invoiceId)
        {
            // Although the name looks similar, this fills a different entity set from
            // GetJobInvoiceActByInvoiceIdQuery, so the two loads do not merge.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceActivitiListQuery", parameters);
            return base.CreateQuery<GetJobInvoiceActivitiListResult>("GetJobInvoiceActivitiList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoice}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoiceById"/> operation.
        /// <para>
        /// Original method name: GetJobInvoiceById
        /// </para>
        /// </summary>
        /// <param name="invoiceId">
        /// </param>
        public EntityQuery<JobInvoice> GetJobInvoiceByIdQuery(int invoiceId)
        {
            // This lookup by id shares the JobInvoices set with the list queries. Loading it can
            // overwrite or merge with an invoice already in the cache.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoiceByIdQuery", parameters);
            // isComposable is false. A caller cannot add operators to a single-invoice lookup; it
            // returns whatever the server yields for that id.
            return base.CreateQuery<JobInvoice>("GetJobInvoiceById", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobInvoiceContactListResult}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoiceContactList"/> operation.
        /// <para>
        /// Original method name: GetJobInvoiceContactList
        /// </para>
        /// </summary>
        /// <param name="jobId">
        /// </param>
        public EntityQuery<GetJobInvoiceContactListResult> GetJobInvoiceContactListQuery(int jobId)
        {
            // jobId here is non-nullable, unlike in GetEliminationOfPartinvoiceQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobInvoiceContactListQuery", parameters);
            return base.CreateQuery<GetJobInvoiceContactListResult>("GetJobInvoiceContactList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoice}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoiceList"/> operation.
        /// <para>
        /// Original method name: GetJobInvoiceList
        /// </para>
        /// </summary>
        /// <param name="jobId">
        /// </param>
        public EntityQuery<JobInvoice> GetJobInvoiceListQuery(int jobId)
        {
            // This is the per-job list. GetJobInvoicesQuery below returns invoices with no job
            // filter, and both land in the same JobInvoices set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobInvoiceListQuery", parameters);
            return base.CreateQuery<JobInvoice>("GetJobInvoiceList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoiceNote}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoiceNotes"/> operation.
        /// <para>
        /// Original method name: GetJobInvoiceNotes
        /// </para>
        /// </summary>
        /// <param name="invoiceID">
        /// </param>
        public EntityQuery<JobInvoiceNote> GetJobInvoiceNotesQuery(int invoiceID)
        {
            // The key is "invoiceID", capital D, matching GetBottomSummaryQuery and
            // GetJobFakturaPhasesQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceID", invoiceID);
            this.ValidateMethod("GetJobInvoiceNotesQuery", parameters);
            return base.CreateQuery<JobInvoiceNote>("GetJobInvoiceNotes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoicePaymentStatus}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoicePaymentStatus"/> operation.
        /// <para>
        /// Original method name: GetJobInvoicePaymentStatus
        /// </para>
        /// </summary>
        /// <param name="invoiceId">
        /// </param>
        public EntityQuery<JobInvoicePaymentStatus> GetJobInvoicePaymentStatusQuery(int invoiceId)
        {
            // The results fill the JobInvoicePaymentStatus set. The property for that set has the
            // same name as the entity type.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobInvoicePaymentStatusQuery", parameters);
            return base.CreateQuery<JobInvoicePaymentStatus>("GetJobInvoicePaymentStatus", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoice}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoices"/> operation.
        /// <para>
        /// Original method name: GetJobInvoices
        /// </para>
        /// </summary>
        public EntityQuery<JobInvoice> GetJobInvoicesQuery()
        {
            // Without parameters the whole server result is requested. Callers should compose a
            // filter or paging if the list may be large.
            this.ValidateMethod("GetJobInvoicesQuery", null);
            return base.CreateQuery<JobInvoice>("GetJobInvoices", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobInvoiceTypeListResult}"/> to query the <see cref="JobInvoiceDomainContext.GetJobInvoicesTypeList"/> operation.
        /// <para>
        /// Original method name: GetJobInvoicesTypeList
        /// </para>
        /// </summary>
        public EntityQuery<GetJobInvoiceTypeListResult> GetJobInvoicesTypeListQuery()
        {
            // The operation is "GetJobInvoicesTypeList", with "Invoices" in the plural, while the
            // result type uses "Invoice". Both must stay as the server names them.
            this.ValidateMethod("GetJobInvoicesTypeListQuery", null);
            return base.CreateQuery<GetJobInvoiceTypeListResult>("GetJobInvoicesTypeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query the <see cref="JobInvoiceDomainContext.GetJobResourceByJobID"/> operation.
        /// <para>
        /// Original method name: GetJobResourceByJobID
        /// </para>
        /// </summary>
        /// <param name="jobID">
        /// </param>
        public EntityQuery<Ress> GetJobResourceByJobIDQuery(int jobID)
        {
            // The key is "jobID" with a capital D, unlike "jobId" in the other job queries.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetJobResourceByJobIDQuery", parameters);
            return base.CreateQuery<Ress>("GetJobResourceByJobID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Lang}"/> to query the <see cref="JobInvoiceDomainContext.GetLanguage"/> operation.
        /// <para>
        /// Original method name: GetLanguage
        /// </para>
        /// </summary>
        public EntityQuery<Lang> GetLanguageQuery()
        {
            // The languages load into the Langs set and persist there across later loads until
            // cleared.
            this.ValidateMethod("GetLanguageQuery", null);
            return base.CreateQuery<Lang>("GetLanguage", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvoiceCreditNote}"/> to query the <see cref="JobInvoiceDomainContext.GetListInvoiceCreditNote"/> operation.
        /// <para>
        /// Original method name: GetListInvoiceCreditNote
        /// </para>
        /// </summary>
        /// <param name="jobID">
        /// </param>
        public EntityQuery<JobInvoiceCreditNote> GetListInvoiceCreditNoteQuery(int jobID)
        {
            // The key is "jobID", matching GetJobResourceByJobIDQuery's casing.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetListInvoiceCreditNoteQuery", parameters);
            return base.CreateQuery<JobInvoiceCreditNote>("GetListInvoiceCreditNote", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobInvExpenditurRefData}"/> to query the <see cref="JobInvoiceDomainContext.GetPartialInvoices"/> operation.
        /// <para>
        /// Original method name: GetPartialInvoices
        /// </para>
        /// </summary>
        /// <param name="jobInv">
        /// </param>
        public EntityQuery<JobInvExpenditurRefData> GetPartialInvoicesQuery(int jobInv)
        {
            // The parameter name is jobInv, exactly as the server declares it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobInv", jobInv);
            this.ValidateMethod("GetPartialInvoicesQuery", parameters);
            return base.CreateQuery<JobInvExpenditurRefData>("GetPartialInvoices", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PayModeDb}"/> to query the <see cref="JobInvoiceDomainContext.GetPaymentMethod"/> operation.
        /// <para>
        /// Original method name: GetPaymentMethod
        /// </para>
        /// </summary>
        /// <param name="compId">
        /// </param>
        /// <param name="arpAccId">
        /// </param>
        /// <param name="invId">
        /// </param>
        public EntityQuery<PayModeDb> GetPaymentMethodQuery(int compId, int arpAccId, Nullable<int> invId)
        {
            // compId and arpAccId are required. invId is nullable and is sent as null when it has
            // no value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("arpAccId", arpAccId);
            // A null invId is still added under its key, so the server receives an explicit null
            // rather than no parameter.
            parameters.Add("invId", invId);
            this.ValidateMethod("GetPaymentMethodQuery", parameters);
            return base.CreateQuery<PayModeDb>("GetPaymentMethod", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{InvoicePayTerm}"/> to query the <see cref="JobInvoiceDomainContext.GetPayTerm"/> operation.
        /// <para>
        /// Original method name: GetPayTerm
        /// </para>
        /// </summary>
        public EntityQuery<InvoicePayTerm> GetPayTermQuery()
        {
            // This takes no parameters; the full list of pay terms is requested.
            this.ValidateMethod("GetPayTermQuery", null);
            return base.CreateQuery<InvoicePayTerm>("GetPayTerm", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{wbStdDescriptions}"/> to query the <see cref="JobInvoiceDomainContext.GetPhaseList"/> operation.
        /// <para>
        /// Original method name: GetPhaseList
        /// </para>
        /// </summary>
        public EntityQuery<wbStdDescriptions> GetPhaseListQuery()
        {
            // This fills the same wbStdDescriptions set as GetCommentListQuery. Distinguishing
            // phases from comments, if needed, must be done on the loaded entities.
            this.ValidateMethod("GetPhaseListQuery", null);
            return base.CreateQuery<wbStdDescriptions>("GetPhaseList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RepLayout}"/> to query the <see cref="JobInvoiceDomainContext.GetReportLayouts"/> operation.
        /// <para>
        /// Original method name: GetReportLayouts
        /// </para>
        /// </summary>
        /// <param name="companyId">
        /// </param>
        public EntityQuery<RepLayout> GetReportLayoutsQuery(int companyId)
        {
            // The key is "companyId" here, whereas GetDebtorListQuery and GetPaymentMethodQuery
            // use "compId".
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetReportLayoutsQuery", parameters);
            return base.CreateQuery<RepLayout>("GetReportLayouts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RepWatermark}"/> to query the <see cref="JobInvoiceDomainContext.GetReportWatermarks"/> operation.
        /// <para>
        /// Original method name: GetReportWatermarks
        /// </para>
        /// </summary>
        public EntityQuery<RepWatermark> GetReportWatermarksQuery()
        {
            // This takes no parameters; the result is composable.
            this.ValidateMethod("GetReportWatermarksQuery", null);
            return base.CreateQuery<RepWatermark>("GetReportWatermarks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SalesTaxCode}"/> to query the <see cref="JobInvoiceDomainContext.GetSalesTaxCode"/> operation.
        /// <para>
        /// Original method name: GetSalesTaxCode
        /// </para>
        /// </summary>
        /// <param name="salesTaxMethodID">
        /// </param>
        public EntityQuery<SalesTaxCode> GetSalesTaxCodeQuery(int salesTaxMethodID)
        {
            // The key "salesTaxMethodID" must keep its casing.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("salesTaxMethodID", salesTaxMethodID);
            this.ValidateMethod("GetSalesTaxCodeQuery", parameters);
            return base.CreateQuery<SalesTaxCode>("GetSalesTaxCode", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the AddSubInvoiceToMain operation.
        /// </summary>
        /// <param name="userId">
        /// The userId.
        /// </param>
        /// <param name="invoiceId">
        /// The invoiceId.
        /// </param>
        /// <param name="addMethod">
        /// The addMethod.
        /// </param>
        /// <param name="callback">
        /// The delegate to call when the invoke operation finishes.
        /// </param>
        /// <param name="userState">
        /// The state that will be passed to the callback delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to get the return value of the service operation.
        /// </returns>
        public InvokeOperation<int> AddSubInvoiceToMain(int userId, int invoiceId, int addMethod, Action<InvokeOperation<int>> callback, object userState)
        {
            // The callback overload and the plain overload below build identical parameter sets,
            // so both must change together.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("addMethod", addMethod);
            // ValidateMethod is given the operation name itself, because invoke operations have no
            // "Query" suffix.
            this.ValidateMethod("AddSubInvoiceToMain", parameters);
            // hasSideEffects is true, so the call is sent as a state-changing request. The
            // callback receives the int result together with userState.
            return this.InvokeOperation<int>("AddSubInvoiceToMain", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddSubInvoiceToMain operation.
        /// </summary>
        /// <param name="userId">
        /// The userId.
        /// </param>
        /// <param name="invoiceId">
        /// The invoiceId.
        /// </param>
        /// <param name="addMethod">
        /// The addMethod.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to get the return value of the service operation.
        /// </returns>
        public InvokeOperation<int> AddSubInvoiceToMain(int userId, int invoiceId, int addMethod)
        {
            // This overload is the same as the one above but passes no callback or state.
            // Completion must be observed through the returned operation's events or properties.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("addMethod", addMethod);
            this.ValidateMethod("AddSubInvoiceToMain", parameters);
            // The non-generic InvokeOperation is called and cast to InvokeOperation<int>. This
            // relies on typeof(int) making the base create an operation of that generic type.
            return ((InvokeOperation<int>)(this.InvokeOperation("AddSubInvoiceToMain", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ApproveExpensePostingChoice operation.
        /// </summary>
        /// <param name="invId">
        /// The invId.
        /// </param>
        /// <param name="callback">
        /// The delegate to call when the invoke operation finishes.
        /// </param>
        /// <param name="userState">
        /// The state that will be passed to the callback delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that can be used to get the overall results of the invoke.
        /// </returns>
        public InvokeOperation ApproveExpensePostingChoice(Nullable<int> invId, Action<InvokeOperation> callback, object userState)
        {
            // invId is nullable, so the key is always present, with a null value when absent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("ApproveExpensePostingChoice", parameters);
            // The return type is void, so only completion and errors are reported. The operation
            // carries no value.
            return base.InvokeOperation("ApproveExpensePostingChoice", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApproveExpensePostingChoice operation.
        /// </summary>
        /// <param name="invId">
        /// The invId.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that can be used to get the overall results of the invoke.
        /// </returns>
        public InvokeOperation ApproveExpensePostingChoice(Nullable<int> invId)
        {
            // Like the callback version, but completion has to be observed on the returned
            // operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("ApproveExpensePostingChoice", parameters);
            // hasSideEffects is true, as for every invoke in this class, because each one changes
            // server state.
            return base.InvokeOperation("ApproveExpensePostingChoice", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CancelApproval operation.
        /// </summary>
        /// <param name="jobInvoiceId">
        /// The jobInvoiceId.
        /// </param>
        /// <param name="callback">
        /// The delegate to call when the invoke operation finishes.
        /// </param>
        /// <param name="userState">
        /// The state that will be passed to the callback delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to get the return value of the service operation.
        /// </returns>
        public InvokeOperation<int> CancelApproval(int jobInvoiceId, Action<InvokeOperation<int>> callback, object userState)
        {
            // The jobInvoiceId key is shared by CancelApproval and changePaymentStatusSP. Each
            // builds its own dictionary.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobInvoiceId", jobInvoiceId);
            this.ValidateMethod("CancelApproval", parameters);
            // The generic InvokeOperation<int> overload is used when a callback is supplied, so
            // the callback gets a typed result.
            return this.InvokeOperation<int>("CancelApproval", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CancelApproval operation.
        /// </summary>
        /// <param name="jobInvoiceId">
        /// The jobInvoiceId.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to get the return value of the service operation.
        /// </returns>
        public InvokeOperation<int> CancelApproval(int jobInvoiceId)
        {
            // This builds the same parameters as the callback overload above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobInvoiceId", jobInvoiceId);
            this.ValidateMethod("CancelApproval", parameters);
            // The cast relies on the returned operation being created for typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("CancelApproval", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the changePaymentStatusSP operation.
        /// </summary>
        /// <param name="jobInvoiceId">
        /// The jobInvoiceId.
        /// </param>
        /// <param name="callback">
        /// The delegate to call when the invoke operation finishes.
        /// </param>
        /// <param name="userState">
        /// The state that will be passed to the callback delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to get the return value of the service operation.
        /// </returns>
        public InvokeOperation<int> changePaymentStatusSP(int jobInvoiceId, Action<InvokeOperation<int>> callback, object userState)
        {
            // The operation name begins with a lower-case letter and must match the server method
            // exactly.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobInvoiceId", jobInvoiceId);
            this.ValidateMethod("changePaymentStatusSP", parameters);
            // The int result is whatever the server operation returns. This code does not
            // interpret it.
            return this.InvokeOperation<int>("changePaymentStatusSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the changePaymentStatusSP operation.
        /// </summary>
        /// <param name="jobInvoiceId">
        /// The jobInvoiceId.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to get the return value of the service operation.
        /// </returns>
        public InvokeOperation<int> changePaymentStatusSP(int jobInvoiceId)
        {
            // This matches the callback overload above but has no callback or state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobInvoiceId", jobInvoiceId);
            this.ValidateMethod("changePaymentStatusSP", parameters);
            // The non-generic call is cast to InvokeOperation<int>, as in the other no-callback
            // overloads.
            return ((InvokeOperation<int>)(this.InvokeOperation("changePaymentStatusSP", typeof(int), parameters, true, null, null)));
        }
    }
}
