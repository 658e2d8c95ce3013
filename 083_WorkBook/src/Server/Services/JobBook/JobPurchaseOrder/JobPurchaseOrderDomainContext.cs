/*
 * Acts as the client-side proxy for a remote domain service about job purchase orders. It caches
 * entities locally, builds query objects, and sends named operations over the service contract
 * declared at the end. The *Query methods only describe a request: nothing is sent until a caller
 * passes one to the base Load, which merges the returned entities into the matching EntitySet of
 * the nested container. The remaining public methods send their operation at once and return an
 * operation object whose value or error arrives later. Pending edits in the two writable sets go
 * back to the server through SubmitChanges on the contract.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// All state lives in the DomainContext base: the EntityContainer built on first use through
    /// CreateEntityContainer below, and the DomainClient chosen by the constructors. Every
    /// EntitySet property reads that one container, so code sharing an instance also shares loaded
    /// entities and pending changes. Two strings tie each method to the rest. The name given to
    /// ValidateMethod matches the method's own name here. The operation name given to CreateQuery
    /// or InvokeOperation matches a Begin/End pair in IJobPurchaseOrderDomainServiceContract. A
    /// rename on either side has to change these strings together.
    /// </summary>
    public sealed class JobPurchaseOrderDomainContext : DomainContext 
	{
        /// <summary>
        /// This parameterless form builds a WebDomainClient over the contract interface. It uses a
        /// relative .svc address made of the namespace path and service name joined by dashes. The
        /// web domain client resolves that relative address against the location the client
        /// application was loaded from, so this form suits a deployment where the service sits
        /// beside that application.
        /// </summary>
        public JobPurchaseOrderDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<JobPurchaseOrderDomainContext.IJobPurchaseOrderDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPurchaseOrder-JobPurchaseOrderDomainService.svc", System.UriKind.Relative)))
         {
        }
        
        /// <summary>
        /// Uses the same transport as the parameterless form, but with a caller-chosen address for
        /// a service reached elsewhere. The WebDomainClient's generic argument is still the
        /// contract interface, which is what lets the operation names used below be matched to its
        /// Begin and End methods.
        /// </summary>
        public JobPurchaseOrderDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<JobPurchaseOrderDomainContext.IJobPurchaseOrderDomainServiceContract>(serviceUri))
         {
        }
        
        /// <summary>
        /// Both other constructors end here. This one also accepts any other DomainClient subclass,
        /// which then carries every query, invocation and submit made through this context instead
        /// of the web client.
        /// </summary>
        public JobPurchaseOrderDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
         {
        }
        
        /// <summary>
        /// Filled by GetActiveJobTypeQuery. The container registers SysJobtype with
        /// EntitySetOperations.None, so the set is read-only on the client: adding, removing or
        /// editing its entities is refused, and nothing from it can end up in SubmitChanges.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SysJobtype> SysJobtypes {
            get {
                // GetEntitySet<T> finds the set by entity type inside the container built by
                // CreateEntityContainer. Each property here therefore depends on a matching
                // CreateEntitySet call in JobPurchaseOrderDomainContextEntityContainer. Removing
                // one of those calls makes the property throw at run time instead of failing to
                // build.
                return this.EntityContainer.GetEntitySet<SysJobtype>();
            }
        }
        
        /// <summary>
        /// Four queries load into this one set: GetActiveResourceQuery, GetRecipientListQuery,
        /// GetRessByParentRessIDQuery and GetSupplierAttentionPersonQuery. Loads merge by entity
        /// key, so after several of them the set holds the union of their results. A view that
        /// needs only one query's rows should use the Entities of that LoadOperation rather than
        /// bind to Resses.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Ress> Resses {
            get {
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Filled by the parameterless GetActivitiesQuery. Like most sets here it is registered
        /// read-only, so Act rows serve lookups and are never submitted back.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Act> Acts {
            get {
                return this.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Filled by GetActivityExternalPurchaseListQuery. A load never removes entities that are
        /// missing from its result. Loading with showNonActive true and then false leaves the extra
        /// rows from the first load in this set until it is cleared.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ActivityExternalPurchaseList> ActivityExternalPurchaseLists {
            get {
                return this.EntityContainer.GetEntitySet<ActivityExternalPurchaseList>();
            }
        }
        
        /// <summary>
        /// Filled by GetCurrencyCodeListQuery. The showIsBlocked flag changes only what the server
        /// returns, not what is already cached here, so a narrower second load does not shrink the
        /// set.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CurrencyCodeList> CurrencyCodeLists {
            get {
                return this.EntityContainer.GetEntitySet<CurrencyCodeList>();
            }
        }
        
        /// <summary>
        /// Filled only by GetCurrencyRateQuery, the one query here that is not composable. Rates
        /// fetched for different jobs, currencies or dates sit side by side in this set, merged
        /// only where their entity keys coincide.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CurrencyRate> CurrencyRates {
            get {
                return this.EntityContainer.GetEntitySet<CurrencyRate>();
            }
        }
        
        /// <summary>
        /// Filled by GetCustomerContactListQuery, whose jobId may be null. Contacts found through a
        /// reqId arrive as JobReqContactResourceList and go to the next set, not this one.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomerContactList> CustomerContactLists {
            get {
                return this.EntityContainer.GetEntitySet<CustomerContactList>();
            }
        }
        
        /// <summary>
        /// Filled by GetCustomerContactListFromJobReqQuery. That query's name points at customer
        /// contacts, but its element type is JobReqContactResourceList. The entity type, not the
        /// query name, decides which set receives the results.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobReqContactResourceList> JobReqContactResourceLists {
            get {
                return this.EntityContainer.GetEntitySet<JobReqContactResourceList>();
            }
        }
        
        /// <summary>
        /// Filled by GetDepartmentListQuery with a nullable jobId; departments loaded for different
        /// jobs accumulate here.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DepartmentList> DepartmentLists {
            get {
                return this.EntityContainer.GetEntitySet<DepartmentList>();
            }
        }
        
        /// <summary>
        /// Filled by GetDepartmentSentFromByCompanyIDQuery, another case where the query name and
        /// the set name differ. The element type RessSelAfd is what routes the results here.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RessSelAfd> RessSelAfds {
            get {
                return this.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Filled by the parameterless GetEmpListBasicQuery. Each load asks for the whole list
        /// again and merges it into what is already here.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EmpListBasic> EmpListBasics {
            get {
                return this.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Filled by GetJobDetailQuery for one jobID at a time. Details of several jobs accumulate
        /// if it is loaded for more than one.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobDetail> JobDetails {
            get {
                return this.EntityContainer.GetEntitySet<JobDetail>();
            }
        }
        
        /// <summary>
        /// Filled by GetJobDetailDataQuery, which is keyed on a detailID rather than a job.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobDetailData> JobDetailDatas {
            get {
                return this.EntityContainer.GetEntitySet<JobDetailData>();
            }
        }
        
        /// <summary>
        /// Registered with EntitySetOperations.Edit. Loaded entities can be changed, and those
        /// changes go out with SubmitChanges, but Add and Remove on this set throw, so the client
        /// cannot create or delete JobReq rows through it. Four queries fill it:
        /// GetJobReqByIdQueryQuery, GetJobReqsQuery, GetJobReqsBasicQuery and
        /// GetJobReqsWithStateDescQuery. Rows with the same key become one instance. With the
        /// default load behaviour, a reload keeps the values already held locally instead of
        /// overwriting them.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobReq> JobReqs {
            get {
                return this.EntityContainer.GetEntitySet<JobReq>();
            }
        }
        
        /// <summary>
        /// The only set registered with EntitySetOperations.All, so detail lines can be added,
        /// edited and removed locally. Each change is tracked until SubmitChanges sends it or
        /// RejectChanges drops it. Filled by GetJobReqDtlsByIDQuery. Invoke operations such as
        /// DeleteAllDetailLines or InsertStandartLines change rows on the server without touching
        /// this set, so after one of them the set is stale until reloaded.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobReqDtl> JobReqDtls {
            get {
                return this.EntityContainer.GetEntitySet<JobReqDtl>();
            }
        }
        
        /// <summary>
        /// Filled by the parameterless GetJobReqImportDataViewQuery; read-only on the client.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobReqImportDataView> JobReqImportDataViews {
            get {
                return this.EntityContainer.GetEntitySet<JobReqImportDataView>();
            }
        }
        
        /// <summary>
        /// Filled by GetJobReqVoucherListQuery, one nullable reqId per load.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobReqVoucherList> JobReqVoucherLists {
            get {
                return this.EntityContainer.GetEntitySet<JobReqVoucherList>();
            }
        }
        
        /// <summary>
        /// Two queries feed this set: GetJobsByJobIDQuery and the parameterless GetJobTestQuery.
        /// Both yield Job, so their results share it.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Job> Jobs {
            get {
                return this.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Filled by GetJobTypeListQuery. SysJobtypes is a separate entity type filled by
        /// GetActiveJobTypeQuery, so neither load affects the other set.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobTypeList> JobTypeLists {
            get {
                return this.EntityContainer.GetEntitySet<JobTypeList>();
            }
        }
        
        /// <summary>
        /// Filled by the parameterless GetReportLayoutsQuery; read-only.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RepLayout> RepLayouts {
            get {
                return this.EntityContainer.GetEntitySet<RepLayout>();
            }
        }
        
        /// <summary>
        /// Filled by the parameterless GetReportWatermarksQuery; read-only.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RepWatermark> RepWatermarks {
            get {
                return this.EntityContainer.GetEntitySet<RepWatermark>();
            }
        }
        
        /// <summary>
        /// Filled by the parameterless GetResponsibleListQuery; read-only.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResponsibleList> ResponsibleLists {
            get {
                return this.EntityContainer.GetEntitySet<ResponsibleList>();
            }
        }
        
        /// <summary>
        /// Filled by GetResRecipientContactListQuery, which filters by a nullable parentResourceId.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResRecipientContactList> ResRecipientContactLists {
            get {
                return this.EntityContainer.GetEntitySet<ResRecipientContactList>();
            }
        }
        
        /// <summary>
        /// Filled by GetResSupplierContactListQuery. It takes the same nullable parentResourceId as
        /// the recipient variant but returns a different entity type, so the two lists never mix.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResSupplierContactList> ResSupplierContactLists {
            get {
                return this.EntityContainer.GetEntitySet<ResSupplierContactList>();
            }
        }
        
        /// <summary>
        /// Filled by GetSupplierListQuery for one jobId. The single SupplierDetails value from
        /// GetSupplierDetails is not an entity and never lands here.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SupplierList> SupplierLists {
            get {
                return this.EntityContainer.GetEntitySet<SupplierList>();
            }
        }
        
        /// <summary>
        /// Filled by GetSysJobTypeDetailQuery for one jobTypeID at a time.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SysJobTypeDetail> SysJobTypeDetails {
            get {
                return this.EntityContainer.GetEntitySet<SysJobTypeDetail>();
            }
        }
        
        /// <summary>
        /// Filled by JobReqGetListQuery. JobReqList is its own read-only type, so rows shown from
        /// it are not the editable JobReq instances held in JobReqs.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobReqList> JobReqLists {
            get {
                return this.EntityContainer.GetEntitySet<JobReqList>();
            }
        }
        
        /// <summary>
        /// Builds, but does not run, the query for the server operation GetActiveJobType. The
        /// caller passes the returned EntityQuery to Load and reads the results from the
        /// LoadOperation or from SysJobtypes. Because the query is composable, any Where, OrderBy,
        /// Skip or Take the caller adds is sent along and applied by the service.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SysJobtype> GetActiveJobTypeQuery() {
            // A null parameter dictionary marks a method with no arguments. The string must be
            // this method's own name, because the base uses it to look up the method whose
            // parameter validation it runs.
            this.ValidateMethod("GetActiveJobTypeQuery", null);
            // The first false declares no side effects, which matches the WebGet attribute on
            // BeginGetActiveJobType and lets the request go as an HTTP GET. The final true makes
            // the query composable.
            return base.CreateQuery<SysJobtype>("GetActiveJobType", null, false, true);
        }
        
        /// <summary>
        /// Query for GetActiveResource. The operation name passed to CreateQuery is this method's
        /// name without the Query suffix, and the results join Resses together with those of three
        /// other Ress queries.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetActiveResourceQuery() {
            this.ValidateMethod("GetActiveResourceQuery", null);
            return base.CreateQuery<Ress>("GetActiveResource", null, false, true);
        }
        
        /// <summary>
        /// Parameterless query for Act rows. Like the others, it can take further LINQ operators
        /// before being passed to Load.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Act> GetActivitiesQuery() {
            this.ValidateMethod("GetActivitiesQuery", null);
            return base.CreateQuery<Act>("GetActivities", null, false, true);
        }
        
        /// <summary>
        /// The first query with an argument. The steps below recur in every parameterised query
        /// method after it.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ActivityExternalPurchaseList> GetActivityExternalPurchaseListQuery(bool showNonActive) {
            // A fresh dictionary per call keeps each query's arguments apart, so building a second
            // query cannot alter the arguments of one built earlier.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key has to be the parameter name the server operation declares, here
            // showNonActive. The bool is boxed into the object-valued dictionary.
            parameters.Add("showNonActive", showNonActive);
            // Validation runs before any query object exists. An argument that fails a validation
            // attribute throws ValidationException to the caller at once, rather than surfacing
            // later as a load error.
            this.ValidateMethod("GetActivityExternalPurchaseListQuery", parameters);
            // Passing the dictionary to CreateQuery stores the arguments in the query. Entries are
            // added in the same order BeginGetActivityExternalPurchaseList declares its
            // parameters; keep that order when adding an argument.
            return base.CreateQuery<ActivityExternalPurchaseList>("GetActivityExternalPurchaseList", parameters, false, true);
        }
        
        /// <summary>
        /// Same steps with the flag showIsBlocked. True and false build two different queries, but
        /// both feed CurrencyCodeLists.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CurrencyCodeList> GetCurrencyCodeListQuery(bool showIsBlocked) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("showIsBlocked", showIsBlocked);
            this.ValidateMethod("GetCurrencyCodeListQuery", parameters);
            return base.CreateQuery<CurrencyCodeList>("GetCurrencyCodeList", parameters, false, true);
        }
        
        /// <summary>
        /// Query for a rate given a job, a currency and a date. For jobId 12, currencyId 3 and some
        /// perDate, the dictionary holds those three entries in that order, which is also the order
        /// BeginGetCurrencyRate declares. Nothing here trims the time of day from perDate; a caller
        /// that cares only about the date has to clear the time itself.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CurrencyRate> GetCurrencyRateQuery(int jobId, int currencyId, System.DateTime perDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyId", currencyId);
            parameters.Add("perDate", perDate);
            this.ValidateMethod("GetCurrencyRateQuery", parameters);
            // The last argument is false, so this query is not composable. Adding Where, OrderBy,
            // Skip or Take to the returned EntityQuery throws instead of being sent. It is the
            // only query in this class built that way.
            return base.CreateQuery<CurrencyRate>("GetCurrencyRate", parameters, false, false);
        }
        
        /// <summary>
        /// Customer contact query keyed by a nullable jobId.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CustomerContactList> GetCustomerContactListQuery(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null jobId is still added as a key with a null value, so the dictionary keeps one
            // entry per parameter of BeginGetCustomerContactList. Nothing here replaces null with
            // a default.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetCustomerContactListQuery", parameters);
            return base.CreateQuery<CustomerContactList>("GetCustomerContactList", parameters, false, true);
        }
        
        /// <summary>
        /// Looks up contacts by a nullable reqId rather than by job. The results are
        /// JobReqContactResourceList and go to JobReqContactResourceLists.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReqContactResourceList> GetCustomerContactListFromJobReqQuery(System.Nullable<int> reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("GetCustomerContactListFromJobReqQuery", parameters);
            return base.CreateQuery<JobReqContactResourceList>("GetCustomerContactListFromJobReq", parameters, false, true);
        }
        
        /// <summary>
        /// Department query with the same nullable jobId argument as the customer contact query;
        /// null is passed through unchanged.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DepartmentList> GetDepartmentListQuery(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetDepartmentListQuery", parameters);
            return base.CreateQuery<DepartmentList>("GetDepartmentList", parameters, false, true);
        }
        
        /// <summary>
        /// Takes a non-nullable selID, so unlike the jobId queries above it cannot express a
        /// missing id. The key selID matches the parameter name on
        /// BeginGetDepartmentSentFromByCompanyID.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<RessSelAfd> GetDepartmentSentFromByCompanyIDQuery(int selID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("selID", selID);
            this.ValidateMethod("GetDepartmentSentFromByCompanyIDQuery", parameters);
            return base.CreateQuery<RessSelAfd>("GetDepartmentSentFromByCompanyID", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless and composable. A caller wanting a subset filters the query with LINQ
        /// before Load, because it takes no arguments.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmpListBasic> GetEmpListBasicQuery() {
            this.ValidateMethod("GetEmpListBasicQuery", null);
            return base.CreateQuery<EmpListBasic>("GetEmpListBasic", null, false, true);
        }
        
        /// <summary>
        /// The key here is jobID with a capital ID, while GetJobReqsQuery uses jobId. Keys follow
        /// each server operation's own parameter name exactly as the contract method declares it,
        /// so check the contract before copying a key from one method to another.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobDetail> GetJobDetailQuery(int jobID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetJobDetailQuery", parameters);
            return base.CreateQuery<JobDetail>("GetJobDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Takes a detailID, so detail data is fetched one detail at a time and collected in
        /// JobDetailDatas.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobDetailData> GetJobDetailDataQuery(int detailID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailID", detailID);
            this.ValidateMethod("GetJobDetailDataQuery", parameters);
            return base.CreateQuery<JobDetailData>("GetJobDetailData", parameters, false, true);
        }
        
        /// <summary>
        /// The server operation is itself named GetJobReqByIdQuery, and this method adds the usual
        /// Query suffix on top. The ValidateMethod string therefore carries the doubled name, while
        /// CreateQuery gets the single one.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReq> GetJobReqByIdQueryQuery(Nullable<int> reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("GetJobReqByIdQueryQuery", parameters);
            return base.CreateQuery<JobReq>("GetJobReqByIdQuery", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the detail lines of one reqID into JobReqDtls, the set that allows add, edit and
        /// remove. Reload through this query after any invoke operation that changes detail lines
        /// on the server, because those operations leave the set as it was.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReqDtl> GetJobReqDtlsByIDQuery(int reqID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqID", reqID);
            this.ValidateMethod("GetJobReqDtlsByIDQuery", parameters);
            return base.CreateQuery<JobReqDtl>("GetJobReqDtlsByID", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless and composable. Its results are JobReqImportDataView rows, not JobReq, so
        /// they never merge with the editable JobReq instances.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReqImportDataView> GetJobReqImportDataViewQuery() {
            this.ValidateMethod("GetJobReqImportDataViewQuery", null);
            return base.CreateQuery<JobReqImportDataView>("GetJobReqImportDataView", null, false, true);
        }
        
        /// <summary>
        /// One of the queries yielding JobReq for a job; its jobId is a plain int and cannot be
        /// null.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReq> GetJobReqsQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobReqsQuery", parameters);
            return base.CreateQuery<JobReq>("GetJobReqs", parameters, false, true);
        }
        
        /// <summary>
        /// Also returns JobReq for a job, with the key spelled jobID. If it and GetJobReqsQuery
        /// return the same rows, each row still exists once in JobReqs. Because the default merge
        /// keeps values already held locally, whichever query loaded a row first decides any fields
        /// the two fill differently.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReq> GetJobReqsBasicQuery(int jobID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetJobReqsBasicQuery", parameters);
            return base.CreateQuery<JobReq>("GetJobReqsBasic", parameters, false, true);
        }
        
        /// <summary>
        /// Takes both jobID and reqID as nullable, added in that order. Either may be null, and
        /// both keys are present in every call.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReq> GetJobReqsWithStateDescQuery(Nullable<int> jobID, Nullable<int> reqID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("reqID", reqID);
            this.ValidateMethod("GetJobReqsWithStateDescQuery", parameters);
            return base.CreateQuery<JobReq>("GetJobReqsWithStateDesc", parameters, false, true);
        }
        
        /// <summary>
        /// Voucher query for one nullable reqId; results go to JobReqVoucherLists.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReqVoucherList> GetJobReqVoucherListQuery(Nullable<int> reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("GetJobReqVoucherListQuery", parameters);
            return base.CreateQuery<JobReqVoucherList>("GetJobReqVoucherList", parameters, false, true);
        }
        
        /// <summary>
        /// The result is still a sequence of Job even though a single jobId is given. A caller
        /// wanting one job takes it from the LoadOperation's entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Job> GetJobsByJobIDQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobsByJobIDQuery", parameters);
            return base.CreateQuery<Job>("GetJobsByJobID", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless query whose Job results share the Jobs set with GetJobsByJobIDQuery.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Job> GetJobTestQuery() {
            this.ValidateMethod("GetJobTestQuery", null);
            return base.CreateQuery<Job>("GetJobTest", null, false, true);
        }
        
        /// <summary>
        /// The showNonActive flag is the only argument. Results go to JobTypeLists, separate from
        /// the SysJobtype rows of GetActiveJobTypeQuery.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobTypeList> GetJobTypeListQuery(bool showNonActive) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("showNonActive", showNonActive);
            this.ValidateMethod("GetJobTypeListQuery", parameters);
            return base.CreateQuery<JobTypeList>("GetJobTypeList", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless query returning Ress. Because those rows join Resses alongside the results
        /// of the other Ress queries, a list bound to Resses shows them mixed together.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRecipientListQuery() {
            this.ValidateMethod("GetRecipientListQuery", null);
            return base.CreateQuery<Ress>("GetRecipientList", null, false, true);
        }
        
        /// <summary>
        /// Parameterless query for report layouts; composable, so a caller can order or filter it
        /// before Load.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<RepLayout> GetReportLayoutsQuery() {
            this.ValidateMethod("GetReportLayoutsQuery", null);
            return base.CreateQuery<RepLayout>("GetReportLayouts", null, false, true);
        }
        
        /// <summary>
        /// Parameterless query for report watermarks, built exactly like the layout query but typed
        /// to RepWatermark.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<RepWatermark> GetReportWatermarksQuery() {
            this.ValidateMethod("GetReportWatermarksQuery", null);
            return base.CreateQuery<RepWatermark>("GetReportWatermarks", null, false, true);
        }
        
        /// <summary>
        /// Parameterless query for ResponsibleList rows.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResponsibleList> GetResponsibleListQuery() {
            this.ValidateMethod("GetResponsibleListQuery", null);
            return base.CreateQuery<ResponsibleList>("GetResponsibleList", null, false, true);
        }
        
        /// <summary>
        /// Filters recipient contacts by a nullable parentResourceId; a null value is still sent as
        /// an entry.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResRecipientContactList> GetResRecipientContactListQuery(Nullable<int> parentResourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentResourceId", parentResourceId);
            this.ValidateMethod("GetResRecipientContactListQuery", parameters);
            return base.CreateQuery<ResRecipientContactList>("GetResRecipientContactList", parameters, false, true);
        }
        
        /// <summary>
        /// Filters Ress by a required parentRessID. GetSupplierAttentionPersonQuery has the same
        /// argument name and type, and both sets of results merge into Resses.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessByParentRessIDQuery(int parentRessID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentRessID", parentRessID);
            this.ValidateMethod("GetRessByParentRessIDQuery", parameters);
            return base.CreateQuery<Ress>("GetRessByParentRessID", parameters, false, true);
        }
        
        /// <summary>
        /// Supplier contact counterpart of GetResRecipientContactListQuery, with the same nullable
        /// parentResourceId key.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResSupplierContactList> GetResSupplierContactListQuery(Nullable<int> parentResourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentResourceId", parentResourceId);
            this.ValidateMethod("GetResSupplierContactListQuery", parameters);
            return base.CreateQuery<ResSupplierContactList>("GetResSupplierContactList", parameters, false, true);
        }
        
        /// <summary>
        /// Its parameter, key and element type match GetRessByParentRessIDQuery exactly. Only the
        /// server operation name differs, so the string passed to CreateQuery is the one thing that
        /// tells the two apart.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetSupplierAttentionPersonQuery(int parentRessID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentRessID", parentRessID);
            this.ValidateMethod("GetSupplierAttentionPersonQuery", parameters);
            return base.CreateQuery<Ress>("GetSupplierAttentionPerson", parameters, false, true);
        }
        
        /// <summary>
        /// Supplier list for one required jobId; results go to SupplierLists.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SupplierList> GetSupplierListQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetSupplierListQuery", parameters);
            return base.CreateQuery<SupplierList>("GetSupplierList", parameters, false, true);
        }
        
        /// <summary>
        /// Job type details for one required jobTypeID.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SysJobTypeDetail> GetSysJobTypeDetailQuery(int jobTypeID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobTypeID", jobTypeID);
            this.ValidateMethod("GetSysJobTypeDetailQuery", parameters);
            return base.CreateQuery<SysJobTypeDetail>("GetSysJobTypeDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Here the server operation name starts with JobReq rather than Get, and the method name
        /// is that name plus Query. Dropping Query from the method name gives the operation name
        /// for every query in this class.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobReqList> JobReqGetListQuery(Nullable<int> jobID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("JobReqGetListQuery", parameters);
            return base.CreateQuery<JobReqList>("JobReqGetList", parameters, false, true);
        }
        
        /// <summary>
        /// Sends ChangeJobReqVat at once, unlike the queries above, which wait for Load. The
        /// callback runs when the call finishes and receives the same InvokeOperation this method
        /// returns. The userState comes back on its UserState property, so one handler can tell
        /// several pending calls apart.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ChangeJobReqVat(int reqId, int compId, int arpVatId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            parameters.Add("compId", compId);
            parameters.Add("arpVatId", arpVatId);
            this.ValidateMethod("ChangeJobReqVat", parameters);
            // typeof(void) marks an operation with no return value, and true declares side
            // effects, so the request is not a GET. This matches BeginChangeJobReqVat, which
            // carries no WebGet attribute.
            return this.InvokeOperation("ChangeJobReqVat", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request without a callback; the caller watches the returned operation's Completed
        /// event or IsComplete. If the call fails and nobody marks the error as handled, the
        /// framework raises it as an exception, so even a call whose result is ignored needs error
        /// handling somewhere.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ChangeJobReqVat(int reqId, int compId, int arpVatId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            parameters.Add("compId", compId);
            parameters.Add("arpVatId", arpVatId);
            this.ValidateMethod("ChangeJobReqVat", parameters);
            return this.InvokeOperation("ChangeJobReqVat", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends the whole byte array in the request. The resulting byte array is read from Value
        /// once the operation completes; before that, or when HasError is true, Value holds no
        /// result.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the byte conversion. The same operation name and validation string
        /// are used, so both overloads share the server endpoint and any validation rules.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes the same byte array but returns a string. A caller that needs both the bytes and
        /// the string makes two round trips.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the string conversion; read Value only after the operation reports
        /// completion without error.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes detailId and then reqId, in that order in both the dictionary and
        /// BeginCopyDetailDescriptonToDetails. Swapping the two int arguments still builds, but it
        /// names the wrong rows to the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CopyDetailDescriptonToDetails(int detailId, int reqId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            parameters.Add("reqId", reqId);
            this.ValidateMethod("CopyDetailDescriptonToDetails", parameters);
            return this.InvokeOperation("CopyDetailDescriptonToDetails", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form. Detail lines already loaded in JobReqDtls are not updated by it, so
        /// reload them to see the copied descriptions.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CopyDetailDescriptonToDetails(int detailId, int reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("detailId", detailId);
            parameters.Add("reqId", reqId);
            this.ValidateMethod("CopyDetailDescriptonToDetails", parameters);
            return this.InvokeOperation("CopyDetailDescriptonToDetails", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Changes detail lines on the server only. JobReqDtl entities already in JobReqDtls stay
        /// there unchanged until reloaded with GetJobReqDtlsByIDQuery. Pending local edits to those
        /// entities remain in the change set and go out with the next SubmitChanges.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation DeleteAllDetailLines(int reqId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("DeleteAllDetailLines", parameters);
            return this.InvokeOperation("DeleteAllDetailLines", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the same server-side delete; the same stale-cache rule applies
        /// once it completes.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation DeleteAllDetailLines(int reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("DeleteAllDetailLines", parameters);
            return this.InvokeOperation("DeleteAllDetailLines", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Like DeleteAllDetailLines, it has no effect on the local set, so only a reload shows
        /// which lines remain.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation DeleteAllEmptyDetailLines(int reqId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("DeleteAllEmptyDetailLines", parameters);
            return this.InvokeOperation("DeleteAllEmptyDetailLines", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; completion still arrives asynchronously, so a reload must wait for
        /// IsComplete or the Completed event.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation DeleteAllEmptyDetailLines(int reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("DeleteAllEmptyDetailLines", parameters);
            return this.InvokeOperation("DeleteAllEmptyDetailLines", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Both arguments are forwarded as given. A null nameOrNumber is sent as null, and what
        /// throwException does is decided on the server, not here. The string result is read from
        /// Value after completion.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the same setting lookup; until completion, Value holds no result.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The result type is int?, so Value can be null even when the call succeeds. A caller must
        /// check HasError separately rather than treat a null result as a failure. The key is
        /// CompanyId with a capital C to match the contract parameter.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>> GetCompanyCurrencyId(int CompanyId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("CompanyId", CompanyId);
            this.ValidateMethod("GetCompanyCurrencyId", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetCompanyCurrencyId", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the company currency lookup.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>> GetCompanyCurrencyId(int CompanyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("CompanyId", CompanyId);
            this.ValidateMethod("GetCompanyCurrencyId", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetCompanyCurrencyId", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Like GetBasicSetting, with a leading compId. The three keys are added in the contract's
        /// order: compId, nameOrNumber, throwException.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the company setting lookup.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes a single messageID and returns the string in Value after completion.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the message lookup.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an lcid after messageID. On the server this is a separate operation, not an
        /// overload, so it has its own Begin/End pair in the contract.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; the ValidateMethod string and the operation name are both
        /// GetMessageByIDWithLcid.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Four arguments in the order JobId, ActivityId, PriceListId, PriceLookupDate, matching
        /// BeginGetProfitMargin; only ActivityId may be null. The decimal result is a value type,
        /// so before completion or after an error Value reads 0, not null. Check HasError before
        /// using it.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<decimal> GetProfitMargin(int JobId, Nullable<int> ActivityId, int PriceListId, System.DateTime PriceLookupDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<decimal>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("JobId", JobId);
            parameters.Add("ActivityId", ActivityId);
            parameters.Add("PriceListId", PriceListId);
            parameters.Add("PriceLookupDate", PriceLookupDate);
            this.ValidateMethod("GetProfitMargin", parameters);
            return this.InvokeOperation<decimal>("GetProfitMargin", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the profit margin request, with the same four keys in the same
        /// order.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<decimal> GetProfitMargin(int JobId, Nullable<int> ActivityId, int PriceListId, System.DateTime PriceLookupDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("JobId", JobId);
            parameters.Add("ActivityId", ActivityId);
            parameters.Add("PriceListId", PriceListId);
            parameters.Add("PriceLookupDate", PriceLookupDate);
            this.ValidateMethod("GetProfitMargin", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<decimal>)(this.InvokeOperation("GetProfitMargin", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// ResourceId is nullable and is forwarded as is; the string result arrives through Value.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceAddress(Nullable<int> ResourceId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ResourceId", ResourceId);
            this.ValidateMethod("GetResourceAddress", parameters);
            return this.InvokeOperation<string>("GetResourceAddress", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the address lookup.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceAddress(Nullable<int> ResourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ResourceId", ResourceId);
            this.ValidateMethod("GetResourceAddress", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceAddress", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both ids are required ints. The basic and company setting operations take a nameOrNumber
        /// string instead.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the resource setting lookup.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Returns a SupplierDetails object through Value rather than loading entities. The object
        /// is not attached to any EntitySet, so nothing tracks changes made to it and SubmitChanges
        /// never sends it.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<SupplierDetails> GetSupplierDetails(int jobId, int resId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<SupplierDetails>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("resId", resId);
            this.ValidateMethod("GetSupplierDetails", parameters);
            return this.InvokeOperation<SupplierDetails>("GetSupplierDetails", typeof(SupplierDetails), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the supplier details call.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<SupplierDetails> GetSupplierDetails(int jobId, int resId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("resId", resId);
            this.ValidateMethod("GetSupplierDetails", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<SupplierDetails>)(this.InvokeOperation("GetSupplierDetails", typeof(SupplierDetails), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Runs a server-side change on the lines of one reqId. JobReqDtls gets nothing from it, so
        /// new lines appear locally only after GetJobReqDtlsByIDQuery is loaded again.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation InsertStandartLines(int reqId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("InsertStandartLines", parameters);
            return this.InvokeOperation("InsertStandartLines", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; wait for completion before reloading, or the reload may run ahead of
        /// the insert.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation InsertStandartLines(int reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("InsertStandartLines", parameters);
            return this.InvokeOperation("InsertStandartLines", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// reqID is nullable and forwarded unchanged. The JobReq already loaded keeps its old
        /// values until it is loaded again.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqCancel(Nullable<int> reqID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqID", reqID);
            this.ValidateMethod("JobReqCancel", parameters);
            return this.InvokeOperation("JobReqCancel", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the cancel operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqCancel(Nullable<int> reqID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqID", reqID);
            this.ValidateMethod("JobReqCancel", parameters);
            return this.InvokeOperation("JobReqCancel", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Both reqId and recipientId are nullable and sent in that order. The label text from
        /// JobReqGetRecpAdrLabel reflects the change only once this call has completed.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqChangeRecipientSP(Nullable<int> reqId, Nullable<int> recipientId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            parameters.Add("recipientId", recipientId);
            this.ValidateMethod("JobReqChangeRecipientSP", parameters);
            return this.InvokeOperation("JobReqChangeRecipientSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the recipient change.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqChangeRecipientSP(Nullable<int> reqId, Nullable<int> recipientId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            parameters.Add("recipientId", recipientId);
            this.ValidateMethod("JobReqChangeRecipientSP", parameters);
            return this.InvokeOperation("JobReqChangeRecipientSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Takes four arguments: jobId, copyReqId, a nullable reqId and copyOption. The int result
        /// in Value is 0 until the call completes without error. copyOption is forwarded without
        /// any check here, so its accepted values are whatever the server allows.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobReqCopyContext(int jobId, int copyReqId, System.Nullable<int> reqId,  int copyOption, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("copyReqId", copyReqId);
            parameters.Add("reqId", reqId);
            parameters.Add("copyOption", copyOption);
            this.ValidateMethod("JobReqCopyContext", parameters);
            return this.InvokeOperation<int>("JobReqCopyContext", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form with the same four keys in the same order.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobReqCopyContext(int jobId, int copyReqId, System.Nullable<int> reqId, int copyOption) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("copyReqId", copyReqId);
            parameters.Add("reqId", reqId);
            parameters.Add("copyOption", copyOption);
            this.ValidateMethod("JobReqCopyContext", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("JobReqCopyContext", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Returns an int? in Value. Nothing here adds a JobReq to JobReqs. Since that set forbids
        /// Add, a row the server creates appears locally only after a query loads it.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>> JobReqCreateNew(Nullable<int> jobID, Nullable<int> jobTypeID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("jobTypeID", jobTypeID);
            this.ValidateMethod("JobReqCreateNew", parameters);
            return this.InvokeOperation<System.Nullable<int>>("JobReqCreateNew", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; read Value only after completion.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>> JobReqCreateNew(Nullable<int> jobID, Nullable<int> jobTypeID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("jobTypeID", jobTypeID);
            this.ValidateMethod("JobReqCreateNew", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobReqCreateNew", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// reqId is nullable. Any ordering of detail lines the server changes is not reflected in
        /// the loaded JobReqDtl entities until they are reloaded.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqDtlIndexReset(Nullable<int> reqId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("JobReqDtlIndexReset", parameters);
            return this.InvokeOperation("JobReqDtlIndexReset", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the index reset.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqDtlIndexReset(Nullable<int> reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("JobReqDtlIndexReset", parameters);
            return this.InvokeOperation("JobReqDtlIndexReset", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// reqIDOld comes first and jobID second, both nullable. Any resulting row reaches the
        /// client only through a later load.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>> JobReqDuplicate(Nullable<int> reqIDOld, Nullable<int> jobID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqIDOld", reqIDOld);
            parameters.Add("jobID", jobID);
            this.ValidateMethod("JobReqDuplicate", parameters);
            return this.InvokeOperation<System.Nullable<int>>("JobReqDuplicate", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the duplicate operation; the int? result follows the same
        /// null-versus-error rule as JobReqCreateNew.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Nullable<int>> JobReqDuplicate(Nullable<int> reqIDOld, Nullable<int> jobID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqIDOld", reqIDOld);
            parameters.Add("jobID", jobID);
            this.ValidateMethod("JobReqDuplicate", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobReqDuplicate", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Returns a string for one nullable reqId. It is computed on the server from stored data,
        /// so local unsaved edits to that JobReq are not reflected in it.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> JobReqGetRecpAdrLabel(Nullable<int> reqId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("JobReqGetRecpAdrLabel", parameters);
            return this.InvokeOperation<string>("JobReqGetRecpAdrLabel", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the label lookup.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> JobReqGetRecpAdrLabel(Nullable<int> reqId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("JobReqGetRecpAdrLabel", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("JobReqGetRecpAdrLabel", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes a nullable reqId and a nullable target move2JobId. Queries already loaded for the
        /// old job still hold the row until reloaded.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqMove2Job(Nullable<int> reqId, Nullable<int> move2JobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            parameters.Add("move2JobId", move2JobId);
            this.ValidateMethod("JobReqMove2Job", parameters);
            return this.InvokeOperation("JobReqMove2Job", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the move operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqMove2Job(Nullable<int> reqId, Nullable<int> move2JobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            parameters.Add("move2JobId", move2JobId);
            this.ValidateMethod("JobReqMove2Job", parameters);
            return this.InvokeOperation("JobReqMove2Job", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Takes a nullable reqID and a required newStat. Neither this nor SetJobReqStatus updates
        /// a JobReq already held in JobReqs; reload to see the new state.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqSetStat(Nullable<int> reqID, int newStat, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqID", reqID);
            parameters.Add("newStat", newStat);
            this.ValidateMethod("JobReqSetStat", parameters);
            return this.InvokeOperation("JobReqSetStat", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of JobReqSetStat.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobReqSetStat(Nullable<int> reqID, int newStat) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("reqID", reqID);
            parameters.Add("newStat", newStat);
            this.ValidateMethod("JobReqSetStat", parameters);
            return this.InvokeOperation("JobReqSetStat", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// A separate operation from JobReqSetStat. It takes userId, reqId and newStatusId, all
        /// required ints, in that order.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SetJobReqStatus(int userId, int reqId, int newStatusId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("reqId", reqId);
            parameters.Add("newStatusId", newStatusId);
            this.ValidateMethod("SetJobReqStatus", parameters);
            return this.InvokeOperation("SetJobReqStatus", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of SetJobReqStatus.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SetJobReqStatus(int userId, int reqId, int newStatusId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("reqId", reqId);
            parameters.Add("newStatusId", newStatusId);
            this.ValidateMethod("SetJobReqStatus", parameters);
            return this.InvokeOperation("SetJobReqStatus", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The base calls this the first time its EntityContainer is needed and keeps the result,
        /// so each context gets its own container and cache.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            return new JobPurchaseOrderDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Holds one EntitySet per entity type the service returns to this context, and sets what
        /// the client may do with each.
        /// </summary>
        internal sealed class JobPurchaseOrderDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// Load can only place entities whose type has a set registered here. The EntitySet
            /// properties above also look their sets up in this list.
            /// </summary>
            public JobPurchaseOrderDomainContextEntityContainer() {
                // Registration order follows type names alphabetically and has no effect, since
                // sets are found by type.
                this.CreateEntitySet<Act>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ActivityExternalPurchaseList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CurrencyCodeList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CurrencyRate>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Cust has a set here but no property on the context, so code reaches it through
                // EntityContainer.GetEntitySet<Cust>(). No query above has Cust as its element
                // type.
                this.CreateEntitySet<Cust>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CustomerContactList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<DepartmentList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EmpListBasic>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Job>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobDetail>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobDetailData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Edit permits changes to loaded JobReq entities but not Add or Remove, which is
                // why SubmitChanges can carry JobReq updates only.
                this.CreateEntitySet<JobReq>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<JobReqContactResourceList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // All permits Add, Edit and Remove, making JobReqDtl the only type whose inserts
                // and deletes can go out through SubmitChanges.
                this.CreateEntitySet<JobReqDtl>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<JobReqImportDataView>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobReqList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobReqVoucherList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobTypeList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<RepLayout>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<RepWatermark>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ResponsibleList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ResRecipientContactList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Ress>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // RessProjekter, like Cust, has a set but no public property, and no query above
                // returns it as its element type.
                this.CreateEntitySet<RessProjekter>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<RessSelAfd>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ResSupplierContactList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SupplierList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // SysJobtype and SysJobTypeDetail differ in the case of their names and are
                // separate types with separate sets.
                this.CreateEntitySet<SysJobtype>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SysJobTypeDetail>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contains the set of client proxy methods that perform operations on this domain
        /// service.  These proxy methods are the service contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobPurchaseOrderDomainServiceContract {
            
            /// <summary>
            /// Begin starts the call and End collects its outcome. The three ints are declared in
            /// the same order the client method adds them. Without WebGet, the call is sent as a
            /// POST. A server failure comes back as the DomainServiceFault named in the fault
            /// contract and shows up as the operation's Error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/ChangeJobReqVat", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/ChangeJobReqVatResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/ChangeJobReqVatDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangeJobReqVat(int reqId, int compId, int arpVatId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The return type is void, matching typeof(void) in the client method. End is still
            /// called, because that is where a fault raised by the server is rethrown on the client
            /// side.
            /// </summary>
            void EndChangeJobReqVat(System.IAsyncResult result);
            
            /// <summary>
            /// The byte array parameter travels in the message body. The fault Action is split over
            /// two literals joined with +, which together form one constant, so the split point
            /// carries no meaning.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/ConvertTextBytesToUTF8DomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns byte[], the type the client method passes as typeof(byte[]).
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Same input as the byte conversion, but a separate operation whose reply carries a
            /// string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/ConvertTextBytesToUTF8StringDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns string, the type the client method passes as typeof(string).
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Parameters are detailId then reqId, the same order in which
            /// CopyDetailDescriptonToDetails fills its dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/CopyDetailDescriptonToDetails", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/CopyDetailDescriptonToDetailsRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/CopyDetailDescriptonToDetailsDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyDetailDescriptonToDetails(int detailId, int reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result; End only completes the call or rethrows a fault.
            /// </summary>
            void EndCopyDetailDescriptonToDetails(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a single reqId; no WebGet, so it goes as a POST like every non-query operation
            /// in this contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/DeleteAllDetailLines", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/DeleteAllDetailLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/DeleteAllDetailLinesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteAllDetailLines(int reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result for the server-side delete.
            /// </summary>
            void EndDeleteAllDetailLines(System.IAsyncResult result);
            
            /// <summary>
            /// Same shape as DeleteAllDetailLines under its own action names.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/DeleteAllEmptyDetailLines", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/DeleteAllEmptyDetailLinesRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/DeleteAllEmptyDetailLinesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteAllEmptyDetailLines(int reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result; completion is the only signal the client receives.
            /// </summary>
            void EndDeleteAllEmptyDetailLines(System.IAsyncResult result);
            
            /// <summary>
            /// The first query operation. WebGet marks it to be sent as an HTTP GET, which matches
            /// the false side-effect flag in GetActiveJobTypeQuery. Every query operation in this
            /// contract carries WebGet, and no invoke operation does.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetActiveJobType", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetActiveJobTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetActiveJobTypeDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActiveJobType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult&lt;SysJobtype&gt;. The base takes the root and included
            /// entities from it and merges them into the container's sets.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobtype> EndGetActiveJobType(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query operation for active resources; only the callback and state
            /// follow.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetActiveResource", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetActiveResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetActiveResourceDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActiveResource(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Ress&gt;; its entities merge into Resses.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetActiveResource(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query operation for activities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetActivities", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetActivitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetActivitiesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivities(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Act&gt;, merged into Acts.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActivities(System.IAsyncResult result);
            
            /// <summary>
            /// The bool showNonActive comes before the callback and state, as the async pattern
            /// requires the last two Begin parameters to be those.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetActivityExternalPurchaseList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetActivityExternalPurchaseListResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetActivityExternalPurchaseList" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityExternalPurchaseList(bool showNonActive, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;ActivityExternalPurchaseList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActivityExternalPurchaseList> EndGetActivityExternalPurchaseList(System.IAsyncResult result);
            
            /// <summary>
            /// An invoke operation, so no WebGet; the string and bool are declared in the order
            /// GetBasicSetting adds them.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetBasicSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting as a plain string, not a QueryResult, because invoke operations
            /// return values rather than entities.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// CompanyId with a capital C here matches the dictionary key in GetCompanyCurrencyId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCompanyCurrencyId", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetCompanyCurrencyIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCompanyCurrencyIdDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyCurrencyId(int CompanyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int?, so a null reply is a valid result distinct from a fault.
            /// </summary>
            System.Nullable<int> EndGetCompanyCurrencyId(System.IAsyncResult result);
            
            /// <summary>
            /// compId, nameOrNumber and throwException, in that order.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCompanySettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting string.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Query operation taking the showIsBlocked flag.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCurrencyCodeList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetCurrencyCodeListResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCurrencyCodeListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencyCodeList(bool showIsBlocked, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;CurrencyCodeList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CurrencyCodeList> EndGetCurrencyCodeList(System.IAsyncResult result);
            
            /// <summary>
            /// Three parameters: jobId, currencyId and perDate. It carries WebGet like the other
            /// queries, even though its client method marks the query as not composable.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCurrencyRate", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetCurrencyRateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCurrencyRateDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencyRate(int jobId, int currencyId, System.DateTime perDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;CurrencyRate&gt;, merged into CurrencyRates.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CurrencyRate> EndGetCurrencyRate(System.IAsyncResult result);
            
            /// <summary>
            /// The nullable jobId is declared as int?, so a null value from the client method binds
            /// here.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCustomerContactList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetCustomerContactListResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCustomerContactListDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomerContactList(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;CustomerContactList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomerContactList> EndGetCustomerContactList(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a nullable reqId; the element type of its result decides the target set, not
            /// the operation name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCustomerContactListFromJobReq", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetCustomerContactListFromJobReqResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetCustomerContactListFromJobRe" +
                "qDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomerContactListFromJobReq(System.Nullable<int> reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReqContactResourceList&gt;, merged into
            /// JobReqContactResourceLists.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqContactResourceList> EndGetCustomerContactListFromJobReq(System.IAsyncResult result);
            
            /// <summary>
            /// Department query with a nullable jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetDepartmentList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetDepartmentListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetDepartmentListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDepartmentList(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;DepartmentList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DepartmentList> EndGetDepartmentList(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a required selID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetDepartmentSentFromByCompanyID", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetDepartmentSentFromByCompanyIDRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetDepartmentSentFromByCompanyI" +
                "DDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDepartmentSentFromByCompanyID(int selID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;RessSelAfd&gt;, merged into RessSelAfds.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetDepartmentSentFromByCompanyID(System.IAsyncResult result);
            
            /// <summary>
            /// Here WebGet is listed before the fault contract; attribute order has no effect.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetEmpListBasic", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetEmpListBasicResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetEmpListBasicDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpListBasic(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;EmpListBasic&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetEmpListBasic(System.IAsyncResult result);
            
            /// <summary>
            /// Takes jobID with a capital ID, the same spelling as the key in GetJobDetailQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobDetail", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobDetailResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobDetailDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobDetail(int jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobDetail&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetail> EndGetJobDetail(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a detailID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobDetailData", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobDetailDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobDetailDataDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobDetailData(int detailID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobDetailData&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobDetailData> EndGetJobDetailData(System.IAsyncResult result);
            
            /// <summary>
            /// The operation name ends in Query on the server side too, which is why the client
            /// method name has the suffix twice.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqByIdQuery", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqByIdQueryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqByIdQueryDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobReqByIdQuery(System.Nullable<int> reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReq&gt;; its rows merge into the editable JobReqs set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReq> EndGetJobReqByIdQuery(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a required reqID and returns the detail lines of that request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqDtlsByID", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqDtlsByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqDtlsByIDDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobReqDtlsByID(int reqID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReqDtl&gt;; these entities support add, edit and remove on the
            /// client.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqDtl> EndGetJobReqDtlsByID(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query operation for import data.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqImportDataView", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqImportDataViewResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqImportDataViewDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqImportDataView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReqImportDataView&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqImportDataView> EndGetJobReqImportDataView(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a required jobId in lower-case form.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqs", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobReqs(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReq&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReq> EndGetJobReqs(System.IAsyncResult result);
            
            /// <summary>
            /// Takes jobID with a capital ID, unlike GetJobReqs.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqsBasic", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqsBasicResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqsBasicDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobReqsBasic(int jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReq&gt;, merged into the same JobReqs set as GetJobReqs.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReq> EndGetJobReqsBasic(System.IAsyncResult result);
            
            /// <summary>
            /// Two nullable parameters, jobID then reqID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqsWithStateDesc", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqsWithStateDescResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqsWithStateDescDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobReqsWithStateDesc(System.Nullable<int> jobID, System.Nullable<int> reqID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReq&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReq> EndGetJobReqsWithStateDesc(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a nullable reqId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqVoucherList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqVoucherListResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobReqVoucherListDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobReqVoucherList(System.Nullable<int> reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReqVoucherList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqVoucherList> EndGetJobReqVoucherList(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a required jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobsByJobID", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobsByJobIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobsByJobIDDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobsByJobID(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Job&gt;, merged into Jobs.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobsByJobID(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query operation returning Job.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobTest", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobTestResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobTestDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobTest(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Job&gt;, sharing Jobs with GetJobsByJobID.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobTest(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the showNonActive flag, like the activity list operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobTypeList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetJobTypeListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetJobTypeListDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTypeList(bool showNonActive, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobTypeList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobTypeList> EndGetJobTypeList(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke operation with one int; no WebGet.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetMessageByIDDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message string.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// A distinct operation adding lcid after messageID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message string.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Four parameters ending in a DateTime; only ActivityId is nullable.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetProfitMargin", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetProfitMarginResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetProfitMarginDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetProfitMargin(int JobId, System.Nullable<int> ActivityId, int PriceListId, System.DateTime PriceLookupDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns decimal. The client operation's Value reads 0 until a successful reply
            /// arrives.
            /// </summary>
            decimal EndGetProfitMargin(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query operation returning Ress.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetRecipientList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetRecipientListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetRecipientListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRecipientList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Ress&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRecipientList(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query operation for layouts.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetReportLayouts", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetReportLayoutsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetReportLayoutsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportLayouts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;RepLayout&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RepLayout> EndGetReportLayouts(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query operation for watermarks.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetReportWatermarks", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetReportWatermarksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetReportWatermarksDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportWatermarks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;RepWatermark&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RepWatermark> EndGetReportWatermarks(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke operation with a nullable ResourceId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResourceAddress", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetResourceAddressResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResourceAddressDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceAddress(System.Nullable<int> ResourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string.
            /// </summary>
            string EndGetResourceAddress(System.IAsyncResult result);
            
            /// <summary>
            /// Two required ints, resourceId then settingId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResourceSettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query operation for ResponsibleList.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResponsibleList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetResponsibleListResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResponsibleListDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResponsibleList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;ResponsibleList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResponsibleList> EndGetResponsibleList(System.IAsyncResult result);
            
            /// <summary>
            /// Nullable parentResourceId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResRecipientContactList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetResRecipientContactListResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResRecipientContactList" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResRecipientContactList(System.Nullable<int> parentResourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;ResRecipientContactList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResRecipientContactList> EndGetResRecipientContactList(System.IAsyncResult result);
            
            /// <summary>
            /// Required parentRessID; same signature as GetSupplierAttentionPerson apart from its
            /// action names.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetRessByParentRessID", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetRessByParentRessIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetRessByParentRessID" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessByParentRessID(int parentRessID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Ress&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessByParentRessID(System.IAsyncResult result);
            
            /// <summary>
            /// Nullable parentResourceId, matching the recipient contact operation in shape.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResSupplierContactList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetResSupplierContactListResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetResSupplierContactList" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResSupplierContactList(System.Nullable<int> parentResourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;ResSupplierContactList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResSupplierContactList> EndGetResSupplierContactList(System.IAsyncResult result);
            
            /// <summary>
            /// Required parentRessID; shares its element type with GetRessByParentRessID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierAttentionPerson", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierAttentionPersonResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierAttentionP" +
                "ersonDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSupplierAttentionPerson(int parentRessID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Ress&gt;, merged into Resses with the other Ress results.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetSupplierAttentionPerson(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke operation taking jobId then resId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierDetails", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierDetailsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierDetailsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSupplierDetails(int jobId, int resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns SupplierDetails as a value, not wrapped in a QueryResult, so it bypasses the
            /// entity container.
            /// </summary>
            SupplierDetails EndGetSupplierDetails(System.IAsyncResult result);
            
            /// <summary>
            /// Query operation with a required jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetSupplierListDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSupplierList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;SupplierList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SupplierList> EndGetSupplierList(System.IAsyncResult result);
            
            /// <summary>
            /// Required jobTypeID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/GetSysJobTypeDetail", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/GetSysJobTypeDetailResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/GetSysJobTypeDetailDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobTypeDetail(int jobTypeID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;SysJobTypeDetail&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobTypeDetail> EndGetSysJobTypeDetail(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke operation taking a required reqId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/InsertStandartLines", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/InsertStandartLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/InsertStandartLinesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInsertStandartLines(int reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result.
            /// </summary>
            void EndInsertStandartLines(System.IAsyncResult result);
            
            /// <summary>
            /// Nullable reqID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCancel", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCancelResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCancelDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqCancel(System.Nullable<int> reqID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result.
            /// </summary>
            void EndJobReqCancel(System.IAsyncResult result);
            
            /// <summary>
            /// Two nullable ids, reqId then recipientId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqChangeRecipientSP", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqChangeRecipientSPResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqChangeRecipientSPDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqChangeRecipientSP(System.Nullable<int> reqId, System.Nullable<int> recipientId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result.
            /// </summary>
            void EndJobReqChangeRecipientSP(System.IAsyncResult result);
            
            /// <summary>
            /// Four parameters in the order the client method adds them; reqId is the only nullable
            /// one.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCopyContext", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCopyContextResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCopyContextDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqCopyContext(int jobId, int copyReqId, System.Nullable<int> reqId, int copyOption, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain int.
            /// </summary>
            int EndJobReqCopyContext(System.IAsyncResult result);
            
            /// <summary>
            /// Two nullable ids, jobID then jobTypeID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCreateNew", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCreateNewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqCreateNewDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqCreateNew(System.Nullable<int> jobID, System.Nullable<int> jobTypeID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int?, where null is a possible successful reply.
            /// </summary>
            System.Nullable<int> EndJobReqCreateNew(System.IAsyncResult result);
            
            /// <summary>
            /// Nullable reqId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqDtlIndexReset", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqDtlIndexResetResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqDtlIndexResetDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqDtlIndexReset(System.Nullable<int> reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result.
            /// </summary>
            void EndJobReqDtlIndexReset(System.IAsyncResult result);
            
            /// <summary>
            /// reqIDOld then jobID, both nullable.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqDuplicate", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqDuplicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqDuplicateDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqDuplicate(System.Nullable<int> reqIDOld, System.Nullable<int> jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int?.
            /// </summary>
            System.Nullable<int> EndJobReqDuplicate(System.IAsyncResult result);
            
            /// <summary>
            /// The only query operation whose name does not start with Get; it still carries
            /// WebGet.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqGetList", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqGetListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqGetListDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginJobReqGetList(System.Nullable<int> jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;JobReqList&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobReqList> EndJobReqGetList(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke operation with a nullable reqId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqGetRecpAdrLabel", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqGetRecpAdrLabelResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqGetRecpAdrLabelDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqGetRecpAdrLabel(System.Nullable<int> reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the label string.
            /// </summary>
            string EndJobReqGetRecpAdrLabel(System.IAsyncResult result);
            
            /// <summary>
            /// reqId then move2JobId, both nullable.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqMove2Job", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqMove2JobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqMove2JobDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqMove2Job(System.Nullable<int> reqId, System.Nullable<int> move2JobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result.
            /// </summary>
            void EndJobReqMove2Job(System.IAsyncResult result);
            
            /// <summary>
            /// Nullable reqID and a required newStat.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqSetStat", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/JobReqSetStatResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/JobReqSetStatDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqSetStat(System.Nullable<int> reqID, int newStat, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result.
            /// </summary>
            void EndJobReqSetStat(System.IAsyncResult result);
            
            /// <summary>
            /// Three required ints: userId, reqId, newStatusId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/SetJobReqStatus", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/SetJobReqStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/SetJobReqStatusDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetJobReqStatus(int userId, int reqId, int newStatusId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result.
            /// </summary>
            void EndSetJobReqStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Carries the client's pending changes, which can only be JobReq edits and JobReqDtl
            /// inserts, edits and deletes, given how the container registers its sets. The base's
            /// SubmitChanges builds this change set from the tracked entities and calls this
            /// operation; no method on this class calls it directly.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobPurchaseOrderDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobPurchaseOrderDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobPurchaseOrderDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed change set entries. The base applies them back to the tracked
            /// entities, so values set on the server reach the client and pending flags are
            /// cleared.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
