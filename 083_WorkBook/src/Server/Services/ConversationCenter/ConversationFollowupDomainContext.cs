/*
 * Gives client code typed access to one remote domain service: queries that load rows into local
 * entity sets, and operations that run single calls on the server. Every path goes through the
 * base DomainContext. A constructor builds or accepts the DomainClient that does the transport.
 * Each Get…Query method only describes a query, which a caller then hands to the base Load method.
 * Each invoke method sends its call at once and returns an operation object that completes later.
 * Loaded rows land in the sets that the nested container registers, and the property getters read
 * from those same sets. The nested interface is the wire contract the web client uses to reach
 * each server operation.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    
    
    /// <summary>
    /// The ConversationFollowupDomainContext class for the ConversationFollowupDomainService DomainService.
    /// </summary>
    public sealed class ConversationFollowupDomainContext : DomainContext
    {
        /// <summary>
        /// The parameterless constructor chains to the DomainClient constructor with a web client
        /// built on a relative service address. A relative Uri is resolved against the
        /// application's hosting location, so this form only works when the service sits beside the
        /// host page. Any other host needs the Uri or DomainClient overload.
        /// </summary>
        public ConversationFollowupDomainContext() : 
                this(new WebDomainClient<IConversationFollowupDomainServiceContract>(new Uri("WorkBook-Server-Services-ConversationCenter-ConversationFollowupDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Use this overload when the service lives at an address other than the default relative
        /// one. The given Uri is wrapped in the same contract-typed web client as the default, so
        /// only the address changes. The address must point at a service that exposes the
        /// operations in the contract interface below, or every call will fail at run time.
        /// </summary>
        public ConversationFollowupDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IConversationFollowupDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Every other constructor ends here, and this is the only one that takes a ready
        /// DomainClient. A caller can pass a client other than the web client, for example one that
        /// returns canned results, while all query and invoke methods work unchanged. The base
        /// class keeps this client, and every Load, Invoke and SubmitChanges call goes through it.
        /// </summary>
        public ConversationFollowupDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Each set property works the same way: it returns the set for its entity type from the
        /// container that CreateEntityContainer builds. No copy is made, so every read returns the
        /// same live set that Load fills and that SubmitChanges reads. A property works only if the
        /// container constructor registered a set of that type. Adding a property without adding
        /// the matching CreateEntitySet call breaks the lookup.
        /// </summary>
        public EntitySet<BillableCustomerJobsReadyForInvoicing> BillableCustomerJobsReadyForInvoicings
        {
            get
            {
                return base.EntityContainer.GetEntitySet<BillableCustomerJobsReadyForInvoicing>();
            }
        }
        
        /// <summary>
        /// This set is registered with Edit only. Loaded entities can be changed and the changes
        /// submitted, but no entity can be added or removed on the client.
        /// </summary>
        public EntitySet<BillableCustomerOpenPriceEstimate> BillableCustomerOpenPriceEstimates
        {
            get
            {
                return base.EntityContainer.GetEntitySet<BillableCustomerOpenPriceEstimate>();
            }
        }
        
        /// <summary>
        /// Filled by GetCollectedDataViewQuery. Entities merge into this set by identity, so
        /// reloading replaces matching rows in place and does not duplicate them.
        /// </summary>
        public EntitySet<CollectedDataView> CollectedDataViews
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CollectedDataView>();
            }
        }
        
        /// <summary>
        /// Registered as editable. Its rows are also the subject of the
        /// ExternalAppointMentSetMoveStat operation further down, which acts on the server directly
        /// and does not change entities already in this set.
        /// </summary>
        public EntitySet<ExternalAppointmentsOnDefaultImportJob> ExternalAppointmentsOnDefaultImportJobs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ExternalAppointmentsOnDefaultImportJob>();
            }
        }
        
        /// <summary>
        /// Registered with EntitySetOperations.None, so this set is read-only on the client.
        /// Changing, adding or removing an entity in it throws. Rows arrive only through
        /// GetInvoiceDuePaymentDebtorDetailQuery, whose ArpAccId argument limits what the server
        /// sends.
        /// </summary>
        public EntitySet<InvoiceDuePaymentDebtorDetail> InvoiceDuePaymentDebtorDetails
        {
            get
            {
                return base.EntityContainer.GetEntitySet<InvoiceDuePaymentDebtorDetail>();
            }
        }
        
        /// <summary>
        /// Also registered with None, so this set is read-only on the client. Detail rows for a
        /// summary row come from a separate query with its own set; the two sets are not linked by
        /// any code shown here.
        /// </summary>
        public EntitySet<InvoiceDuePaymentDebtorSummary> InvoiceDuePaymentDebtorSummaries
        {
            get
            {
                return base.EntityContainer.GetEntitySet<InvoiceDuePaymentDebtorSummary>();
            }
        }
        
        /// <summary>
        /// An editable set filled by GetJobInvoicesReadyForPrintQuery. Edits stay local until the
        /// base SubmitChanges sends them.
        /// </summary>
        public EntitySet<JobInvoicesReadyForPrint> JobInvoicesReadyForPrints
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvoicesReadyForPrint>();
            }
        }
        
        /// <summary>
        /// Two queries feed this one set: GetJobListTicketCouponQuery and
        /// GetJobListTicketCouponAdminQuery. Rows from both merge here by identity, so loading one
        /// after the other leaves the union of both results unless the caller clears the set or
        /// loads with a merge option that discards old rows.
        /// </summary>
        public EntitySet<JobListTicketCoupon> JobListTicketCoupons
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobListTicketCoupon>();
            }
        }
        
        /// <summary>
        /// Shared by GetJobPricePaymentScheduleAdminViewQuery and
        /// GetJobPricePaymentScheduleFollowUpViewQuery. Both return this entity type, so their rows
        /// mix in this single set and a caller cannot tell from the set alone which query loaded a
        /// row.
        /// </summary>
        public EntitySet<JobPricePaymentScheduleFollowUpView> JobPricePaymentScheduleFollowUpViews
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobPricePaymentScheduleFollowUpView>();
            }
        }
        
        /// <summary>
        /// This is one of only two sets registered with both Edit and Remove, so entities can be
        /// changed or deleted locally. SubmitChanges then sends those edits and deletes to the
        /// server. Adding new entities is still not allowed.
        /// </summary>
        public EntitySet<MissingTimeRegFollowupView> MissingTimeRegFollowupViews
        {
            get
            {
                return base.EntityContainer.GetEntitySet<MissingTimeRegFollowupView>();
            }
        }
        
        /// <summary>
        /// An editable set filled by GetOpenJobInvoiceQuery. The container also registers a
        /// JobInvoice set, but that is a separate entity type with its own set.
        /// </summary>
        public EntitySet<OpenJobInvoice> OpenJobInvoices
        {
            get
            {
                return base.EntityContainer.GetEntitySet<OpenJobInvoice>();
            }
        }
        
        /// <summary>
        /// An editable set for open purchase orders, loaded by GetOpenPurchaseOrderQuery with no
        /// arguments, so any filtering has to be composed onto the query by the caller.
        /// </summary>
        public EntitySet<OpenPurchaseOrder> OpenPurchaseOrders
        {
            get
            {
                return base.EntityContainer.GetEntitySet<OpenPurchaseOrder>();
            }
        }
        
        /// <summary>
        /// Read-only on the client (EntitySetOperations.None). The type name's spelling must match
        /// the server entity name exactly, so it stays as it is here and in the query method names.
        /// </summary>
        public EntitySet<SubsscriptionReadyForInvoice> SubsscriptionReadyForInvoices
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SubsscriptionReadyForInvoice>();
            }
        }
        
        /// <summary>
        /// An editable set of request rows. Approving or rejecting them goes through the
        /// TaskEtcRequestUpdate operation and does not go through SubmitChanges on this set, so
        /// entities already loaded here are not updated by that call until the set is loaded again.
        /// </summary>
        public EntitySet<TaskListEtcRequest> TaskListEtcRequests
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TaskListEtcRequest>();
            }
        }
        
        /// <summary>
        /// Registered with None, so this list is read-only on the client.
        /// </summary>
        public EntitySet<TaskListUser> TaskListUsers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TaskListUser>();
            }
        }
        
        /// <summary>
        /// An editable set filled by GetTaskWithExpiredEndDateQuery. The container also holds a
        /// separate Task set with no property on this class.
        /// </summary>
        public EntitySet<TaskWithExpiredEndDate> TaskWithExpiredEndDates
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TaskWithExpiredEndDate>();
            }
        }
        
        /// <summary>
        /// An editable set loaded by GetTaskWithNotFullyBookedHourQuery, which takes no arguments.
        /// </summary>
        public EntitySet<TaskWithNotFullyBookedHour> TaskWithNotFullyBookedHours
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TaskWithNotFullyBookedHour>();
            }
        }
        
        /// <summary>
        /// Editable. Moving a ticket is done by the TicketMove operation, which runs on the server;
        /// rows here do not change until the set is loaded again.
        /// </summary>
        public EntitySet<TicketsWithExpiredEndDate> TicketsWithExpiredEndDates
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TicketsWithExpiredEndDate>();
            }
        }
        
        /// <summary>
        /// Filled by GetTimeEntryDayListQuery, which is scoped to one employee and one date.
        /// Loading for another employee or date adds rows to this same set, so callers showing a
        /// single day should clear the set or load with a merge option that drops old rows.
        /// </summary>
        public EntitySet<TimeEntryDayList> TimeEntryDayLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TimeEntryDayList>();
            }
        }
        
        /// <summary>
        /// Read-only on the client (EntitySetOperations.None).
        /// </summary>
        public EntitySet<TimeEntrySimpleList> TimeEntrySimpleLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TimeEntrySimpleList>();
            }
        }
        
        /// <summary>
        /// An editable set of per-day status rows loaded by GetTimeEntryStatusPerDayRSQuery for one
        /// date and scope value.
        /// </summary>
        public EntitySet<TimeEntryStatusPerDayRSResult> TimeEntryStatusPerDayRSResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TimeEntryStatusPerDayRSResult>();
            }
        }
        
        /// <summary>
        /// Read-only on the client; loaded by GetTimeRegLockTextQuery with no arguments.
        /// </summary>
        public EntitySet<TimeRegLockText> TimeRegLockTexts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TimeRegLockText>();
            }
        }
        
        /// <summary>
        /// Each query method follows the same two steps and sends nothing over the network. The
        /// returned EntityQuery is only a description; the caller must pass it to Load, and loaded
        /// entities go into the set exposed by the property of the same type. Because the query is
        /// composable, a caller can add Where, OrderBy, Skip or Take before loading, and those
        /// operators are sent to the server to run there.
        /// </summary>
        public EntityQuery<BillableCustomerJobsReadyForInvoicing> GetBillableCustomerJobsReadyForInvoicingQuery()
        {
            // The first argument is the name of this client method, with the Query suffix, not the
            // server operation name. ValidateMethod looks up the method's metadata by that name
            // and checks the parameter values before any query is built. A failed check throws, so
            // a rename of the method must also change this string.
            this.ValidateMethod("GetBillableCustomerJobsReadyForInvoicingQuery", null);
            // The operation name here has no Query suffix and must match the server operation,
            // which in turn matches the Begin… method in the contract below. The argument false
            // marks the query as having no side effects, which lets it travel as a GET, in line
            // with the WebGet attribute on its contract method. The argument true makes the query
            // composable.
            return base.CreateQuery<BillableCustomerJobsReadyForInvoicing>("GetBillableCustomerJobsReadyForInvoicing", null, false, true);
        }
        
        public EntityQuery<BillableCustomerOpenPriceEstimate> GetBillableCustomerOpenPriceEstimateQuery()
        {
            this.ValidateMethod("GetBillableCustomerOpenPriceEstimateQuery", null);
            return base.CreateQuery<BillableCustomerOpenPriceEstimate>("GetBillableCustomerOpenPriceEstimate", null, false, true);
        }
        
        public EntityQuery<CollectedDataView> GetCollectedDataViewQuery()
        {
            this.ValidateMethod("GetCollectedDataViewQuery", null);
            return base.CreateQuery<CollectedDataView>("GetCollectedDataView", null, false, true);
        }
        
        public EntityQuery<ExternalAppointmentsOnDefaultImportJob> GetExternalAppointmentsOnDefaultImportJobQuery()
        {
            this.ValidateMethod("GetExternalAppointmentsOnDefaultImportJobQuery", null);
            return base.CreateQuery<ExternalAppointmentsOnDefaultImportJob>("GetExternalAppointmentsOnDefaultImportJob", null, false, true);
        }
        
        /// <summary>
        /// Parameterised queries build a dictionary whose keys must match the server parameter
        /// names exactly, including case. For example, an ArpAccId of 17 becomes the entry
        /// "ArpAccId" → 17. Because the query is a GET, the value travels as a query-string
        /// parameter when the query is loaded.
        /// </summary>
        public EntityQuery<InvoiceDuePaymentDebtorDetail> GetInvoiceDuePaymentDebtorDetailQuery(int ArpAccId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ArpAccId", ArpAccId);
            // The same dictionary is validated and then passed unchanged to CreateQuery, so both
            // steps see identical values.
            this.ValidateMethod("GetInvoiceDuePaymentDebtorDetailQuery", parameters);
            return base.CreateQuery<InvoiceDuePaymentDebtorDetail>("GetInvoiceDuePaymentDebtorDetail", parameters, false, true);
        }
        
        public EntityQuery<InvoiceDuePaymentDebtorSummary> GetInvoiceDuePaymentDebtorSummaryQuery()
        {
            this.ValidateMethod("GetInvoiceDuePaymentDebtorSummaryQuery", null);
            return base.CreateQuery<InvoiceDuePaymentDebtorSummary>("GetInvoiceDuePaymentDebtorSummary", null, false, true);
        }
        
        public EntityQuery<JobInvoicesReadyForPrint> GetJobInvoicesReadyForPrintQuery()
        {
            this.ValidateMethod("GetJobInvoicesReadyForPrintQuery", null);
            return base.CreateQuery<JobInvoicesReadyForPrint>("GetJobInvoicesReadyForPrint", null, false, true);
        }
        
        /// <summary>
        /// OnlyShowExceeded is an int, not a bool, and goes to the server as given. No mapping of
        /// values happens on the client, so callers must pass whatever values the server expects.
        /// </summary>
        public EntityQuery<JobListTicketCoupon> GetJobListTicketCouponQuery(int OnlyShowExceeded)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("OnlyShowExceeded", OnlyShowExceeded);
            this.ValidateMethod("GetJobListTicketCouponQuery", parameters);
            return base.CreateQuery<JobListTicketCoupon>("GetJobListTicketCoupon", parameters, false, true);
        }
        
        /// <summary>
        /// This query and GetJobListTicketCouponQuery return the same entity type into the same
        /// set. The only difference visible here is that this one takes no argument and calls a
        /// different server operation.
        /// </summary>
        public EntityQuery<JobListTicketCoupon> GetJobListTicketCouponAdminQuery()
        {
            this.ValidateMethod("GetJobListTicketCouponAdminQuery", null);
            return base.CreateQuery<JobListTicketCoupon>("GetJobListTicketCouponAdmin", null, false, true);
        }
        
        /// <summary>
        /// Returns the same entity type as GetJobPricePaymentScheduleFollowUpViewQuery, so both
        /// load into the JobPricePaymentScheduleFollowUpViews set.
        /// </summary>
        public EntityQuery<JobPricePaymentScheduleFollowUpView> GetJobPricePaymentScheduleAdminViewQuery()
        {
            this.ValidateMethod("GetJobPricePaymentScheduleAdminViewQuery", null);
            return base.CreateQuery<JobPricePaymentScheduleFollowUpView>("GetJobPricePaymentScheduleAdminView", null, false, true);
        }
        
        public EntityQuery<JobPricePaymentScheduleFollowUpView> GetJobPricePaymentScheduleFollowUpViewQuery()
        {
            this.ValidateMethod("GetJobPricePaymentScheduleFollowUpViewQuery", null);
            return base.CreateQuery<JobPricePaymentScheduleFollowUpView>("GetJobPricePaymentScheduleFollowUpView", null, false, true);
        }
        
        /// <summary>
        /// Two arguments give two dictionary entries. For example, scope 2 with includeLastLogin
        /// true becomes {"scope": 2, "includeLastLogin": true}. The order of Add calls does not
        /// matter to the server, but each key must be added once: a second Add with the same key
        /// throws ArgumentException before anything is sent.
        /// </summary>
        public EntityQuery<MissingTimeRegFollowupView> GetMissingTimeRegFollowupViewQuery(int scope, bool includeLastLogin)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            parameters.Add("includeLastLogin", includeLastLogin);
            this.ValidateMethod("GetMissingTimeRegFollowupViewQuery", parameters);
            return base.CreateQuery<MissingTimeRegFollowupView>("GetMissingTimeRegFollowupView", parameters, false, true);
        }
        
        public EntityQuery<OpenJobInvoice> GetOpenJobInvoiceQuery()
        {
            this.ValidateMethod("GetOpenJobInvoiceQuery", null);
            return base.CreateQuery<OpenJobInvoice>("GetOpenJobInvoice", null, false, true);
        }
        
        public EntityQuery<OpenPurchaseOrder> GetOpenPurchaseOrderQuery()
        {
            this.ValidateMethod("GetOpenPurchaseOrderQuery", null);
            return base.CreateQuery<OpenPurchaseOrder>("GetOpenPurchaseOrder", null, false, true);
        }
        
        public EntityQuery<SubsscriptionReadyForInvoice> GetSubsscriptionReadyForInvoiceQuery()
        {
            this.ValidateMethod("GetSubsscriptionReadyForInvoiceQuery", null);
            return base.CreateQuery<SubsscriptionReadyForInvoice>("GetSubsscriptionReadyForInvoice", null, false, true);
        }
        
        public EntityQuery<TaskListEtcRequest> GetTaskListEtcRequestQuery()
        {
            this.ValidateMethod("GetTaskListEtcRequestQuery", null);
            return base.CreateQuery<TaskListEtcRequest>("GetTaskListEtcRequest", null, false, true);
        }
        
        public EntityQuery<TaskListUser> GetTaskListUserQuery()
        {
            this.ValidateMethod("GetTaskListUserQuery", null);
            return base.CreateQuery<TaskListUser>("GetTaskListUser", null, false, true);
        }
        
        public EntityQuery<TaskWithExpiredEndDate> GetTaskWithExpiredEndDateQuery()
        {
            this.ValidateMethod("GetTaskWithExpiredEndDateQuery", null);
            return base.CreateQuery<TaskWithExpiredEndDate>("GetTaskWithExpiredEndDate", null, false, true);
        }
        
        public EntityQuery<TaskWithNotFullyBookedHour> GetTaskWithNotFullyBookedHourQuery()
        {
            this.ValidateMethod("GetTaskWithNotFullyBookedHourQuery", null);
            return base.CreateQuery<TaskWithNotFullyBookedHour>("GetTaskWithNotFullyBookedHour", null, false, true);
        }
        
        public EntityQuery<TicketsWithExpiredEndDate> GetTicketsWithExpiredEndDateQuery()
        {
            this.ValidateMethod("GetTicketsWithExpiredEndDateQuery", null);
            return base.CreateQuery<TicketsWithExpiredEndDate>("GetTicketsWithExpiredEndDate", null, false, true);
        }
        
        /// <summary>
        /// For example, employeeId 42 and a regdate on some day give {"employeeId": 42, "regdate":
        /// that DateTime}. The result loads into TimeEntryDayLists next to any rows already there.
        /// The time part of regdate is sent as given; no truncation to midnight happens on the
        /// client.
        /// </summary>
        public EntityQuery<TimeEntryDayList> GetTimeEntryDayListQuery(int employeeId, DateTime regdate)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("employeeId", employeeId);
            parameters.Add("regdate", regdate);
            this.ValidateMethod("GetTimeEntryDayListQuery", parameters);
            return base.CreateQuery<TimeEntryDayList>("GetTimeEntryDayList", parameters, false, true);
        }
        
        public EntityQuery<TimeEntrySimpleList> GetTimeEntrySimpleListQuery()
        {
            this.ValidateMethod("GetTimeEntrySimpleListQuery", null);
            return base.CreateQuery<TimeEntrySimpleList>("GetTimeEntrySimpleList", null, false, true);
        }
        
        /// <summary>
        /// The parameter order here is date then scope. The dictionary keys, not the order, decide
        /// how the server binds the values.
        /// </summary>
        public EntityQuery<TimeEntryStatusPerDayRSResult> GetTimeEntryStatusPerDayRSQuery(DateTime date, int scope)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("date", date);
            parameters.Add("scope", scope);
            this.ValidateMethod("GetTimeEntryStatusPerDayRSQuery", parameters);
            return base.CreateQuery<TimeEntryStatusPerDayRSResult>("GetTimeEntryStatusPerDayRS", parameters, false, true);
        }
        
        public EntityQuery<TimeRegLockText> GetTimeRegLockTextQuery()
        {
            this.ValidateMethod("GetTimeRegLockTextQuery", null);
            return base.CreateQuery<TimeRegLockText>("GetTimeRegLockText", null, false, true);
        }
        
        /// <summary>
        /// Invoke methods come in pairs. This overload takes a callback, which the base class runs
        /// when the operation completes, successfully or not, with userState passed through
        /// unchanged so one handler can serve several calls. The call starts at once; the returned
        /// InvokeOperation can also be watched, and its Value is valid only after completion
        /// without an error.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The argument true marks the operation as having side effects, so it is not sent as a
            // cacheable GET. Matching this, no invoke operation in the contract carries WebGet.
            // typeof(byte[]) tells the base class what type to expect back, and it must agree with
            // the End… method's return type in the contract.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same call as the overload above but with no callback, so the caller must watch the
        /// returned operation, for example its Completed event, to get the converted bytes or an
        /// error.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Takes the same byte array as ConvertTextBytesToUTF8 but asks for a string result. Only
        /// the server operation name and the expected result type differ between the two.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns the int the server sends back once the operation completes. Any meaning of that
        /// number is decided by the server; the client reads it from the operation's Value.
        /// </summary>
        public InvokeOperation<int> CopyTimeReg(int seqNo, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            this.ValidateMethod("CopyTimeReg", parameters);
            return this.InvokeOperation<int>("CopyTimeReg", typeof(int), parameters, true, callback, userState);
        }
        
        public InvokeOperation<int> CopyTimeReg(int seqNo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            this.ValidateMethod("CopyTimeReg", parameters);
            return this.InvokeOperation<int>("CopyTimeReg", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Four values go in one dictionary under the keys taskid, MoveStat, MakeTimeEntry and
        /// Jobid, with case kept as the server declares them. This call runs on the server
        /// directly; entities already loaded into ExternalAppointmentsOnDefaultImportJobs are not
        /// refreshed by it.
        /// </summary>
        public InvokeOperation<int> ExternalAppointMentSetMoveStat(int taskid, int MoveStat, bool MakeTimeEntry, int Jobid, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskid", taskid);
            parameters.Add("MoveStat", MoveStat);
            parameters.Add("MakeTimeEntry", MakeTimeEntry);
            parameters.Add("Jobid", Jobid);
            this.ValidateMethod("ExternalAppointMentSetMoveStat", parameters);
            return this.InvokeOperation<int>("ExternalAppointMentSetMoveStat", typeof(int), parameters, true, callback, userState);
        }
        
        public InvokeOperation<int> ExternalAppointMentSetMoveStat(int taskid, int MoveStat, bool MakeTimeEntry, int Jobid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskid", taskid);
            parameters.Add("MoveStat", MoveStat);
            parameters.Add("MakeTimeEntry", MakeTimeEntry);
            parameters.Add("Jobid", Jobid);
            this.ValidateMethod("ExternalAppointMentSetMoveStat", parameters);
            return this.InvokeOperation<int>("ExternalAppointMentSetMoveStat", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// throwException is passed to the server as a plain value. Whatever the server does with
        /// it, a fault the server raises comes back as an error on the returned operation, not as
        /// an exception on this call. Unhandled operation errors are raised by the base class after
        /// completion unless the caller marks them handled.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Like GetBasicSetting but with a leading compId entry in the dictionary. A null
        /// nameOrNumber is still added as an entry with a null value.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns a string from the server for one messageID. See GetMessageByIDWithLcid for the
        /// variant that also sends an lcid value.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends lcid as an extra int entry alongside messageID; the client applies no default when
        /// lcid is zero.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns a count as an int for one scope value. The same scope parameter name is used by
        /// GetMissingTimeRegFollowupViewQuery, but the two calls are independent: this one loads no
        /// entities.
        /// </summary>
        public InvokeOperation<int> GetMissingTimeRegCount(int scope, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            this.ValidateMethod("GetMissingTimeRegCount", parameters);
            return this.InvokeOperation<int>("GetMissingTimeRegCount", typeof(int), parameters, true, callback, userState);
        }
        
        public InvokeOperation<int> GetMissingTimeRegCount(int scope)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("scope", scope);
            this.ValidateMethod("GetMissingTimeRegCount", parameters);
            return this.InvokeOperation<int>("GetMissingTimeRegCount", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends two int identifiers under the keys resourceId and settingId and expects a string
        /// back.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// This operation returns nothing, so the untyped InvokeOperation is used and the result
        /// type is typeof(void). Both arguments may be null: the nullable ApproveOrNot and the
        /// IEnumerable of nullable ints are added as given. The enumerable is stored by reference
        /// in the dictionary, so a caller that changes the source collection before the call is
        /// serialised may change what is sent.
        /// </summary>
        public InvokeOperation TaskEtcRequestUpdate(IEnumerable<Nullable<int>> taskResId, Nullable<bool> ApproveOrNot, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("ApproveOrNot", ApproveOrNot);
            this.ValidateMethod("TaskEtcRequestUpdate", parameters);
            return this.InvokeOperation("TaskEtcRequestUpdate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same as the overload above with no callback; completion and errors are seen only through
        /// the returned operation.
        /// </summary>
        public InvokeOperation TaskEtcRequestUpdate(IEnumerable<Nullable<int>> taskResId, Nullable<bool> ApproveOrNot)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("ApproveOrNot", ApproveOrNot);
            this.ValidateMethod("TaskEtcRequestUpdate", parameters);
            return this.InvokeOperation("TaskEtcRequestUpdate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// A void operation with three int keys: taskId, planId and jobId. Here the keys use a
        /// lower-case first letter, unlike ExternalAppointMentSetMoveStat's Jobid, and each must
        /// match its own server parameter exactly.
        /// </summary>
        public InvokeOperation TicketMove(int taskId, int planId, int jobId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("planId", planId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TicketMove", parameters);
            return this.InvokeOperation("TicketMove", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation TicketMove(int taskId, int planId, int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("planId", planId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TicketMove", parameters);
            return this.InvokeOperation("TicketMove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// All three parameters are nullable, so a caller can pass null for any of them and the
        /// dictionary carries a null value for that key. The int result arrives on the operation's
        /// Value after completion.
        /// </summary>
        public InvokeOperation<int> TimeEntryAutoAddTask(Nullable<int> EmpId, Nullable<int> Scope, Nullable<DateTime> regdate, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("EmpId", EmpId);
            parameters.Add("Scope", Scope);
            parameters.Add("regdate", regdate);
            this.ValidateMethod("TimeEntryAutoAddTask", parameters);
            return this.InvokeOperation<int>("TimeEntryAutoAddTask", typeof(int), parameters, true, callback, userState);
        }
        
        public InvokeOperation<int> TimeEntryAutoAddTask(Nullable<int> EmpId, Nullable<int> Scope, Nullable<DateTime> regdate)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("EmpId", EmpId);
            parameters.Add("Scope", Scope);
            parameters.Add("regdate", regdate);
            this.ValidateMethod("TimeEntryAutoAddTask", parameters);
            return this.InvokeOperation<int>("TimeEntryAutoAddTask", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends a free-text jobInput string with an employee id and a date, and returns an int
        /// from the server. The client does no checks of its own on jobInput beyond what
        /// ValidateMethod applies.
        /// </summary>
        public InvokeOperation<int> TimeEntryCheckAddJobInput(int empId, string jobInput, DateTime insertDate, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobInput", jobInput);
            parameters.Add("insertDate", insertDate);
            this.ValidateMethod("TimeEntryCheckAddJobInput", parameters);
            return this.InvokeOperation<int>("TimeEntryCheckAddJobInput", typeof(int), parameters, true, callback, userState);
        }
        
        public InvokeOperation<int> TimeEntryCheckAddJobInput(int empId, string jobInput, DateTime insertDate)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobInput", jobInput);
            parameters.Add("insertDate", insertDate);
            this.ValidateMethod("TimeEntryCheckAddJobInput", parameters);
            return this.InvokeOperation<int>("TimeEntryCheckAddJobInput", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// A void operation keyed by a single timeRegId. Its effect on any loaded time entry sets
        /// shows only after those sets are loaded again.
        /// </summary>
        public InvokeOperation TimeRegApproveUserApproval(int timeRegId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeRegId", timeRegId);
            this.ValidateMethod("TimeRegApproveUserApproval", parameters);
            return this.InvokeOperation("TimeRegApproveUserApproval", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation TimeRegApproveUserApproval(int timeRegId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeRegId", timeRegId);
            this.ValidateMethod("TimeRegApproveUserApproval", parameters);
            return this.InvokeOperation("TimeRegApproveUserApproval", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// A void operation that sends seqNo and newAId. The same seqNo parameter name is used by
        /// CopyTimeReg.
        /// </summary>
        public InvokeOperation TimeRegChangeAId(int seqNo, int newAId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            parameters.Add("newAId", newAId);
            this.ValidateMethod("TimeRegChangeAId", parameters);
            return this.InvokeOperation("TimeRegChangeAId", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation TimeRegChangeAId(int seqNo, int newAId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            parameters.Add("newAId", newAId);
            this.ValidateMethod("TimeRegChangeAId", parameters);
            return this.InvokeOperation("TimeRegChangeAId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The base class calls this when it first needs its container, and the set properties
        /// above read from the container it returns. Returning a fresh container here is what keeps
        /// each context's loaded entities separate from every other context's.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new ConversationFollowupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The wire contract that the web client built in the constructors is typed against. Each
        /// server operation is a Begin/End pair in the asynchronous pattern, and every operation
        /// name used by CreateQuery or InvokeOperation above must have a matching Begin… method
        /// here, or the call fails when sent.
        /// </summary>
        [ServiceContract()]
        public interface IConversationFollowupDomainServiceContract
        {
            /// <summary>
            /// The FaultContract means a server-side error arrives as a DomainServiceFault, which
            /// the base class turns into the Error on the returned operation rather than throwing
            /// on the caller's thread.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method's return type, byte[], must agree with the typeof(byte[]) passed by
            /// the matching invoke method, or the result cannot be read back.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/CopyTimeReg", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/CopyTimeRegResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/CopyTimeRegDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginCopyTimeReg(int seqNo, AsyncCallback callback, object asyncState);
            
            int EndCopyTimeReg(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/ExternalAppointMentSetMoveStat", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/ExternalAppointMentSetMoveStatResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/ExternalAppointMentSetMoveStatDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginExternalAppointMentSetMoveStat(int taskid, int MoveStat, bool MakeTimeEntry, int Jobid, AsyncCallback callback, object asyncState);
            
            int EndExternalAppointMentSetMoveStat(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>
            /// Query operations carry WebGet, so they are sent as HTTP GET. This matches the false
            /// side-effects flag passed to CreateQuery. Argument-free queries like this one take
            /// only the callback and state.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetBillableCustomerJobsReadyForInvoicing", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetBillableCustomerJobsReadyForInvoicingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetBillableCustomerJobsReadyForInvoicingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetBillableCustomerJobsReadyForInvoicing(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return a QueryResult of the entity type. The base class reads the
            /// entities from it and merges them into the set for that type.
            /// </summary>
            QueryResult<BillableCustomerJobsReadyForInvoicing> EndGetBillableCustomerJobsReadyForInvoicing(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetBillableCustomerOpenPriceEstimate", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetBillableCustomerOpenPriceEstimateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetBillableCustomerOpenPriceEstimateDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetBillableCustomerOpenPriceEstimate(AsyncCallback callback, object asyncState);
            
            QueryResult<BillableCustomerOpenPriceEstimate> EndGetBillableCustomerOpenPriceEstimate(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetCollectedDataView", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetCollectedDataViewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetCollectedDataViewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetCollectedDataView(AsyncCallback callback, object asyncState);
            
            QueryResult<CollectedDataView> EndGetCollectedDataView(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetExternalAppointmentsOnDefaultImportJob", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetExternalAppointmentsOnDefaultImportJobResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetExternalAppointmentsOnDefaultImportJobDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetExternalAppointmentsOnDefaultImportJob(AsyncCallback callback, object asyncState);
            
            QueryResult<ExternalAppointmentsOnDefaultImportJob> EndGetExternalAppointmentsOnDefaultImportJob(IAsyncResult result);
            
            /// <summary>
            /// A query with a parameter: under WebGet, ArpAccId travels in the URL, and its name
            /// here must match the dictionary key used by GetInvoiceDuePaymentDebtorDetailQuery.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetInvoiceDuePaymentDebtorDetail", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetInvoiceDuePaymentDebtorDetailResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetInvoiceDuePaymentDebtorDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetInvoiceDuePaymentDebtorDetail(int ArpAccId, AsyncCallback callback, object asyncState);
            
            QueryResult<InvoiceDuePaymentDebtorDetail> EndGetInvoiceDuePaymentDebtorDetail(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetInvoiceDuePaymentDebtorSummary", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetInvoiceDuePaymentDebtorSummaryResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetInvoiceDuePaymentDebtorSummaryDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetInvoiceDuePaymentDebtorSummary(AsyncCallback callback, object asyncState);
            
            QueryResult<InvoiceDuePaymentDebtorSummary> EndGetInvoiceDuePaymentDebtorSummary(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobInvoicesReadyForPrint", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetJobInvoicesReadyForPrintResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobInvoicesReadyForPrintDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJobInvoicesReadyForPrint(AsyncCallback callback, object asyncState);
            
            QueryResult<JobInvoicesReadyForPrint> EndGetJobInvoicesReadyForPrint(IAsyncResult result);
            
            /// <summary>
            /// The argument name OnlyShowExceeded here, the dictionary key, and the client method's
            /// parameter name all match; changing one without the others breaks binding on the
            /// server.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobListTicketCoupon", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetJobListTicketCouponResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobListTicketCouponDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJobListTicketCoupon(int OnlyShowExceeded, AsyncCallback callback, object asyncState);
            
            QueryResult<JobListTicketCoupon> EndGetJobListTicketCoupon(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobListTicketCouponAdmin", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetJobListTicketCouponAdminResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobListTicketCouponAdminDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJobListTicketCouponAdmin(AsyncCallback callback, object asyncState);
            
            QueryResult<JobListTicketCoupon> EndGetJobListTicketCouponAdmin(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobPricePaymentScheduleAdminView", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetJobPricePaymentScheduleAdminViewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobPricePaymentScheduleAdminViewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJobPricePaymentScheduleAdminView(AsyncCallback callback, object asyncState);
            
            QueryResult<JobPricePaymentScheduleFollowUpView> EndGetJobPricePaymentScheduleAdminView(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobPricePaymentScheduleFollowUpView", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetJobPricePaymentScheduleFollowUpViewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetJobPricePaymentScheduleFollowUpViewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetJobPricePaymentScheduleFollowUpView(AsyncCallback callback, object asyncState);
            
            QueryResult<JobPricePaymentScheduleFollowUpView> EndGetJobPricePaymentScheduleFollowUpView(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetMissingTimeRegCount", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetMissingTimeRegCountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetMissingTimeRegCountDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMissingTimeRegCount(int scope, AsyncCallback callback, object asyncState);
            
            int EndGetMissingTimeRegCount(IAsyncResult result);
            
            /// <summary>
            /// Two query-string values, scope and includeLastLogin, bind by name to this method's
            /// parameters.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetMissingTimeRegFollowupView", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetMissingTimeRegFollowupViewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetMissingTimeRegFollowupViewDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetMissingTimeRegFollowupView(int scope, bool includeLastLogin, AsyncCallback callback, object asyncState);
            
            QueryResult<MissingTimeRegFollowupView> EndGetMissingTimeRegFollowupView(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetOpenJobInvoice", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetOpenJobInvoiceResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetOpenJobInvoiceDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetOpenJobInvoice(AsyncCallback callback, object asyncState);
            
            QueryResult<OpenJobInvoice> EndGetOpenJobInvoice(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetOpenPurchaseOrder", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetOpenPurchaseOrderResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetOpenPurchaseOrderDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetOpenPurchaseOrder(AsyncCallback callback, object asyncState);
            
            QueryResult<OpenPurchaseOrder> EndGetOpenPurchaseOrder(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetSubsscriptionReadyForInvoice", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetSubsscriptionReadyForInvoiceResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetSubsscriptionReadyForInvoiceDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetSubsscriptionReadyForInvoice(AsyncCallback callback, object asyncState);
            
            QueryResult<SubsscriptionReadyForInvoice> EndGetSubsscriptionReadyForInvoice(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTaskListEtcRequest", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTaskListEtcRequestResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTaskListEtcRequestDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTaskListEtcRequest(AsyncCallback callback, object asyncState);
            
            QueryResult<TaskListEtcRequest> EndGetTaskListEtcRequest(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTaskListUser", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTaskListUserResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTaskListUserDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTaskListUser(AsyncCallback callback, object asyncState);
            
            QueryResult<TaskListUser> EndGetTaskListUser(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTaskWithExpiredEndDate", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTaskWithExpiredEndDateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTaskWithExpiredEndDateDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTaskWithExpiredEndDate(AsyncCallback callback, object asyncState);
            
            QueryResult<TaskWithExpiredEndDate> EndGetTaskWithExpiredEndDate(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTaskWithNotFullyBookedHour", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTaskWithNotFullyBookedHourResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTaskWithNotFullyBookedHourDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTaskWithNotFullyBookedHour(AsyncCallback callback, object asyncState);
            
            QueryResult<TaskWithNotFullyBookedHour> EndGetTaskWithNotFullyBookedHour(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTicketsWithExpiredEndDate", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTicketsWithExpiredEndDateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTicketsWithExpiredEndDateDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTicketsWithExpiredEndDate(AsyncCallback callback, object asyncState);
            
            QueryResult<TicketsWithExpiredEndDate> EndGetTicketsWithExpiredEndDate(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntryDayList", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntryDayListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntryDayListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTimeEntryDayList(int employeeId, DateTime regdate, AsyncCallback callback, object asyncState);
            
            QueryResult<TimeEntryDayList> EndGetTimeEntryDayList(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntrySimpleList", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntrySimpleListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntrySimpleListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTimeEntrySimpleList(AsyncCallback callback, object asyncState);
            
            QueryResult<TimeEntrySimpleList> EndGetTimeEntrySimpleList(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntryStatusPerDayRS", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntryStatusPerDayRSResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTimeEntryStatusPerDayRSDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTimeEntryStatusPerDayRS(DateTime date, int scope, AsyncCallback callback, object asyncState);
            
            QueryResult<TimeEntryStatusPerDayRSResult> EndGetTimeEntryStatusPerDayRS(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/GetTimeRegLockText", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/GetTimeRegLockTextResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/GetTimeRegLockTextDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetTimeRegLockText(AsyncCallback callback, object asyncState);
            
            QueryResult<TimeRegLockText> EndGetTimeRegLockText(IAsyncResult result);
            
            /// <summary>
            /// Void operations have an End method that returns nothing, and their client methods
            /// pass typeof(void) as the result type. Like every other invoke operation here, this
            /// one carries no WebGet attribute.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/TaskEtcRequestUpdate", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/TaskEtcRequestUpdateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/TaskEtcRequestUpdateDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginTaskEtcRequestUpdate(IEnumerable<Nullable<int>> taskResId, Nullable<bool> ApproveOrNot, AsyncCallback callback, object asyncState);
            
            void EndTaskEtcRequestUpdate(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/TicketMove", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/TicketMoveResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/TicketMoveDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginTicketMove(int taskId, int planId, int jobId, AsyncCallback callback, object asyncState);
            
            void EndTicketMove(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/TimeEntryAutoAddTask", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/TimeEntryAutoAddTaskResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/TimeEntryAutoAddTaskDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginTimeEntryAutoAddTask(Nullable<int> EmpId, Nullable<int> Scope, Nullable<DateTime> regdate, AsyncCallback callback, object asyncState);
            
            int EndTimeEntryAutoAddTask(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/TimeEntryCheckAddJobInput", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/TimeEntryCheckAddJobInputResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/TimeEntryCheckAddJobInputDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginTimeEntryCheckAddJobInput(int empId, string jobInput, DateTime insertDate, AsyncCallback callback, object asyncState);
            
            int EndTimeEntryCheckAddJobInput(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/TimeRegApproveUserApproval", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/TimeRegApproveUserApprovalResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/TimeRegApproveUserApprovalDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginTimeRegApproveUserApproval(int timeRegId, AsyncCallback callback, object asyncState);
            
            void EndTimeRegApproveUserApproval(IAsyncResult result);
            
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/TimeRegChangeAId", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/TimeRegChangeAIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/TimeRegChangeAIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginTimeRegChangeAId(int seqNo, int newAId, AsyncCallback callback, object asyncState);
            
            void EndTimeRegChangeAId(IAsyncResult result);
            
            /// <summary>
            /// The client class has no method for this operation. The base DomainContext uses it
            /// when SubmitChanges is called, sending the pending edits and deletes from the
            /// container's sets as a change set and reading back the server's result entries.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ConversationFollowupDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/ConversationFollowupDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/ConversationFollowupDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        
        /// <summary>
        /// Declares every entity set the context can hold and the local changes each allows.
        /// Registration happens once, in the constructor, when the base class asks
        /// CreateEntityContainer for a container. No set here allows Add, so new entities cannot be
        /// created on the client in any of them.
        /// </summary>
        internal sealed class ConversationFollowupDomainContextEntityContainer : EntityContainer
        {
            public ConversationFollowupDomainContextEntityContainer()
            {
                // Edit lets loaded entities be changed, and those changes are sent by
                // SubmitChanges. Adding or removing entities in such a set throws.
                this.CreateEntitySet<BillableCustomerJobsReadyForInvoicing>(EntitySetOperations.Edit);
                this.CreateEntitySet<BillableCustomerOpenPriceEstimate>(EntitySetOperations.Edit);
                this.CreateEntitySet<CollectedDataView>(EntitySetOperations.Edit);
                this.CreateEntitySet<ExternalAppointmentsOnDefaultImportJob>(EntitySetOperations.Edit);
                // None makes the set read-only on the client: any add, edit or remove throws. Six
                // sets here use it.
                this.CreateEntitySet<InvoiceDuePaymentDebtorDetail>(EntitySetOperations.None);
                this.CreateEntitySet<InvoiceDuePaymentDebtorSummary>(EntitySetOperations.None);
                // JobInvoice has no property on the context and no query method in this class; its
                // set is still registered so that entities of this type have a place in the
                // container, and it is reached through the container itself.
                this.CreateEntitySet<JobInvoice>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobInvoicesReadyForPrint>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobListTicketCoupon>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobPricePaymentScheduleFollowUpView>(EntitySetOperations.Edit);
                // The combined flags allow both edits and removals. Only this set and the
                // TimeRegDayApprove set are registered this way.
                this.CreateEntitySet<MissingTimeRegFollowupView>((EntitySetOperations.Edit | EntitySetOperations.Remove));
                this.CreateEntitySet<OpenJobInvoice>(EntitySetOperations.Edit);
                this.CreateEntitySet<OpenPurchaseOrder>(EntitySetOperations.Edit);
                this.CreateEntitySet<SubsscriptionReadyForInvoice>(EntitySetOperations.None);
                // Like JobInvoice, Task has a registered editable set but no property on the
                // context.
                this.CreateEntitySet<Task>(EntitySetOperations.Edit);
                this.CreateEntitySet<TaskListEtcRequest>(EntitySetOperations.Edit);
                this.CreateEntitySet<TaskListUser>(EntitySetOperations.None);
                this.CreateEntitySet<TaskWithExpiredEndDate>(EntitySetOperations.Edit);
                this.CreateEntitySet<TaskWithNotFullyBookedHour>(EntitySetOperations.Edit);
                this.CreateEntitySet<TicketsWithExpiredEndDate>(EntitySetOperations.Edit);
                this.CreateEntitySet<TimeEntryDayList>(EntitySetOperations.Edit);
                this.CreateEntitySet<TimeEntrySimpleList>(EntitySetOperations.None);
                this.CreateEntitySet<TimeEntryStatusPerDayRSResult>(EntitySetOperations.Edit);
                // The third set with no context property, and one of the two that allow Remove.
                // Deletes made here are sent by SubmitChanges like any other change.
                this.CreateEntitySet<TimeRegDayApprove>((EntitySetOperations.Edit | EntitySetOperations.Remove));
                // The last registration. A new entity type added to the context needs a line here
                // as well as a set property, or GetEntitySet for that type will not find a set.
                this.CreateEntitySet<TimeRegLockText>(EntitySetOperations.None);
            }
        }
    }
}
