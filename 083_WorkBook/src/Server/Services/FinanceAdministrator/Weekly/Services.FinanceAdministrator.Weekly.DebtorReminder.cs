namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DebtorReminderManagementDomainContext context.
    /// </summary>
    public sealed partial class DebtorReminderManagementDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorReminderManagementDomainContext"/> class.
        /// </summary>
        public DebtorReminderManagementDomainContext() : 
                this(new WebDomainClient<IDebtorReminderManagementDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Weekly-DebtorReminderManagementDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorReminderManagementDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public DebtorReminderManagementDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IDebtorReminderManagementDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorReminderManagementDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public DebtorReminderManagementDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="RepLayout"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<RepLayout> RepLayouts
        {
            get
            {
                // Returns the container's single RepLayout set, not a copy. Entities loaded by
                // Get433RepLayoutsQuery and by GetDebtorReminderListLayoutsQuery therefore end up
                // together here, and a caller that needs only one query's layouts must read them
                // from that load operation's Entities. The set was created with
                // EntitySetOperations.None, so the library rejects any attempt to add, remove or
                // edit its entities on the client.
                return this.EntityContainer.GetEntitySet<RepLayout>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccGrp"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<ArpAccGrp> ArpAccGrps
        {
            get
            {
                // GetArpAccGrpQuery and GetDebtorGroupsQuery both fill this set because both
                // return ArpAccGrp. Entities are identified by key, so a group that both queries
                // return is held once, not twice. The set is read-only on the client because it
                // was registered with EntitySetOperations.None.
                return this.EntityContainer.GetEntitySet<ArpAccGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccountData"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<ArpAccountData> ArpAccountDatas
        {
            get
            {
                // Holds ArpAccountData from GetArpAccountDataQuery. A later load for a different
                // activeCompId adds to the entities already held instead of replacing them, so the
                // set can mix companies unless the caller clears it between loads.
                return this.EntityContainer.GetEntitySet<ArpAccountData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpGrp"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<ArpGrp> ArpGrps
        {
            get
            {
                // The set exists as soon as the container is built, so this property returns an
                // empty set until GetArpGrpQuery has been loaded, never null.
                return this.EntityContainer.GetEntitySet<ArpGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoiceAccrualDetailData"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<JobInvoiceAccrualDetailData> JobInvoiceAccrualDetailDatas
        {
            get
            {
                // Holds JobInvoiceAccrualDetailData from
                // GetDebtorInvoiceInterestCalculationDetailQuery. The set was created with
                // EntitySetOperations.Edit, so existing entities may be changed and those changes
                // travel back through SubmitChanges, but the library refuses adds and removes
                // here.
                return this.EntityContainer.GetEntitySet<JobInvoiceAccrualDetailData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoiceAccrualData"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<JobInvoiceAccrualData> JobInvoiceAccrualDatas
        {
            get
            {
                // Read-only set filled by GetDebtorInvoiceInterestCalculationsQuery. Invoke
                // operations that take a jobInvoiceAccrualId, such as ApproveDebtor or
                // DeleteDebtor, do not touch this set, so it keeps the last loaded state until the
                // query is loaded again.
                return this.EntityContainer.GetEntitySet<JobInvoiceAccrualData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorReminderData"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<DebtorReminderData> DebtorReminderDatas
        {
            get
            {
                // Read-only cache for GetDebtorReminderDataQuery. That query takes no arguments,
                // so every load sends the same request and merges the reply into the entities
                // already held.
                return this.EntityContainer.GetEntitySet<DebtorReminderData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorReminderOperation"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<DebtorReminderOperation> DebtorReminderOperations
        {
            get
            {
                // Three queries fill this one set: GetDebtorReminderOperationQuery,
                // GetDebtorReminderOperationsQuery and GetListMailInDebtorReminderOperationQuery.
                // Bindings to the set, rather than to one load's Entities, therefore show the
                // union of all those loads. The set allows edits that SubmitChanges sends, but it
                // does not allow adds or removes.
                return this.EntityContainer.GetEntitySet<DebtorReminderOperation>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorReminderOperationInvoice"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<DebtorReminderOperationInvoice> DebtorReminderOperationInvoices
        {
            get
            {
                // Filled by GetDebtorReminderOperationInvoiceQuery. The set is open for Edit only,
                // so invoice rows can be changed and submitted, but the client cannot add a row or
                // remove one.
                return this.EntityContainer.GetEntitySet<DebtorReminderOperationInvoice>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorReminderText"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<DebtorReminderText> DebtorReminderTexts
        {
            get
            {
                // Filled by GetDebtorReminderTextQuery. This is the only set created with
                // EntitySetOperations.All, so texts can be edited, removed, or added as new
                // entities. An added entity becomes an insert and a removed one becomes a delete
                // in the next SubmitChanges.
                return this.EntityContainer.GetEntitySet<DebtorReminderText>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpDebtorDueInvoiceListData"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<ArpDebtorDueInvoiceListData> ArpDebtorDueInvoiceListDatas
        {
            get
            {
                // GetDebtorWithCompleteSetupQuery and GetDebtorWithNonCompleteSetupQuery both load
                // into this set. An entity whose key was already loaded by the other query stays
                // one instance. Under the default LoadBehavior.KeepCurrent, a second load does not
                // overwrite its cached values. The set is read-only on the client.
                return this.EntityContainer.GetEntitySet<ArpDebtorDueInvoiceListData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinDebtorInterestGroup"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<FinDebtorInterestGroup> FinDebtorInterestGroups
        {
            get
            {
                // Lookup list from GetFinDebtorInterestGroupsQuery, which takes no company
                // argument. The set is read-only on the client.
                return this.EntityContainer.GetEntitySet<FinDebtorInterestGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoiceAccrualDetailLine"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<JobInvoiceAccrualDetailLine> JobInvoiceAccrualDetailLines
        {
            get
            {
                // Holds JobInvoiceAccrualDetailLine entities from
                // GetJobInvoiceAccrualDetailLinesQuery, with one detail id per load. Lines from
                // several details collect here unless the set is cleared between loads. The set
                // allows edits only.
                return this.EntityContainer.GetEntitySet<JobInvoiceAccrualDetailLine>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Translation"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<Translation> Translations
        {
            get
            {
                // Filled by GetTranslationQuery, one activeDebtorReminderId per load. Edits are
                // allowed and go back through SubmitChanges, but adds and removes are not.
                return this.EntityContainer.GetEntitySet<Translation>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SendDebtorReminderMailResult"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SendDebtorReminderMailResult> SendDebtorReminderMailResults
        {
            get
            {
                // Receives the SendDebtorReminderMailResult entities that
                // SendDebtorReminderMailQuery returns. Each load issues a new request, and its
                // results add to those of earlier loads instead of replacing them. The set is
                // read-only on the client.
                return this.EntityContainer.GetEntitySet<SendDebtorReminderMailResult>();
            }
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="RepLayout"/> entities using the 'Get433RepLayouts' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<RepLayout> Get433RepLayoutsQuery()
        {
            // A null dictionary tells validation there are no arguments to check. The name string
            // must match this method's own name, because validation looks the method up by that
            // name.
            this.ValidateMethod("Get433RepLayoutsQuery", null);
            // With hasSideEffects set to false, the request goes out as an HTTP GET, which matches
            // the WebGet attribute on BeginGet433RepLayouts. With isComposable set to true, the
            // caller may add Where, OrderBy, Skip or Take clauses, which are sent with the query
            // and applied on the server. Nothing is sent until the query is passed to Load.
            return CreateQuery<RepLayout>("Get433RepLayouts", null, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="ArpAccGrp"/> entities using the 'GetArpAccGrp' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<ArpAccGrp> GetArpAccGrpQuery(int activeCompId)
        {
            // Arguments travel by name, so each key must equal the server method's parameter name.
            // Dictionary.Add throws on a repeated key, so each name can appear only once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // activeCompId is a plain int, so a value is always present. For example, a call with
            // 12 produces the single entry activeCompId = 12.
            parameters.Add("activeCompId", activeCompId);
            // Validation runs before any request exists. If validation rules are attached to this
            // method's parameters, a failing argument throws here, synchronously, instead of
            // coming back as a load error.
            this.ValidateMethod("GetArpAccGrpQuery", parameters);
            // The operation name GetArpAccGrp must match BeginGetArpAccGrp and EndGetArpAccGrp in
            // the service contract, because the domain client finds the contract methods by that
            // name.
            return CreateQuery<ArpAccGrp>("GetArpAccGrp", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="ArpAccountData"/> entities using the 'GetArpAccountData' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<ArpAccountData> GetArpAccountDataQuery(int activeCompId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("activeCompId", activeCompId);
            // This is validated under the name GetArpAccountDataQuery, which has to change
            // together with the method name if the method is renamed.
            this.ValidateMethod("GetArpAccountDataQuery", parameters);
            // For activeCompId 3, the GetArpAccountData operation receives activeCompId = 3, and
            // the returned entities go into ArpAccountDatas.
            return CreateQuery<ArpAccountData>("GetArpAccountData", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="ArpGrp"/> entities using the 'GetArpGrp' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<ArpGrp> GetArpGrpQuery(int activeCompId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // For example, GetArpGrpQuery(7) yields one entry, activeCompId = 7, and a request to
            // the GetArpGrp operation.
            parameters.Add("activeCompId", activeCompId);
            this.ValidateMethod("GetArpGrpQuery", parameters);
            // Because the query is composable, a caller may narrow it with a Where clause before
            // loading, and the server applies that filter instead of the client filtering after
            // download.
            return CreateQuery<ArpGrp>("GetArpGrp", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="ArpAccGrp"/> entities using the 'GetDebtorGroups' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<ArpAccGrp> GetDebtorGroupsQuery(System.Nullable<int> compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is nullable, but a null value is still added under the key compId, so the
            // operation always receives that parameter.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDebtorGroupsQuery", parameters);
            // This loads ArpAccGrp entities like GetArpAccGrpQuery does, but under another
            // operation name and with the argument name compId instead of activeCompId. Results
            // from both queries land in the same ArpAccGrps set.
            return CreateQuery<ArpAccGrp>("GetDebtorGroups", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="JobInvoiceAccrualDetailData"/> entities using the 'GetDebtorInvoiceInterestCalculationDetail' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<JobInvoiceAccrualDetailData> GetDebtorInvoiceInterestCalculationDetailQuery(System.Nullable<int> jobInvoiceAccrualId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // jobInvoiceAccrualId is sent unchanged, including null, because nothing here checks
            // it. For example, 250 produces jobInvoiceAccrualId = 250.
            parameters.Add("jobInvoiceAccrualId", jobInvoiceAccrualId);
            this.ValidateMethod("GetDebtorInvoiceInterestCalculationDetailQuery", parameters);
            // Loaded entities become JobInvoiceAccrualDetailData in an Edit-enabled set, so the
            // accrual details fetched here can later be modified and submitted.
            return CreateQuery<JobInvoiceAccrualDetailData>("GetDebtorInvoiceInterestCalculationDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="JobInvoiceAccrualData"/> entities using the 'GetDebtorInvoiceInterestCalculations' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<JobInvoiceAccrualData> GetDebtorInvoiceInterestCalculationsQuery(System.Nullable<int> compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null compId is passed as is. A compId of 4 makes the operation receive compId = 4.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDebtorInvoiceInterestCalculationsQuery", parameters);
            // Results fill the read-only JobInvoiceAccrualDatas set, so accruals loaded here
            // cannot be edited locally.
            return CreateQuery<JobInvoiceAccrualData>("GetDebtorInvoiceInterestCalculations", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="DebtorReminderData"/> entities using the 'GetDebtorReminderData' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<DebtorReminderData> GetDebtorReminderDataQuery()
        {
            this.ValidateMethod("GetDebtorReminderDataQuery", null);
            // There are no arguments, so null is passed as the dictionary. Repeated loads send
            // identical GET requests and merge their results into DebtorReminderDatas.
            return CreateQuery<DebtorReminderData>("GetDebtorReminderData", null, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="RepLayout"/> entities using the 'GetDebtorReminderListLayouts' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<RepLayout> GetDebtorReminderListLayoutsQuery()
        {
            this.ValidateMethod("GetDebtorReminderListLayoutsQuery", null);
            // This loads RepLayout entities into the same RepLayouts set as Get433RepLayoutsQuery.
            // To tell the two lists apart, read the Entities of the load operation that was
            // started with this query.
            return CreateQuery<RepLayout>("GetDebtorReminderListLayouts", null, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="DebtorReminderOperation"/> entities using the 'GetDebtorReminderOperation' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<DebtorReminderOperation> GetDebtorReminderOperationQuery(int debtorReminderId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // debtorReminderId is a non-nullable int, so the caller must supply a value. Zero is a
            // legal int and is sent as is.
            parameters.Add("debtorReminderId", debtorReminderId);
            this.ValidateMethod("GetDebtorReminderOperationQuery", parameters);
            // The returned DebtorReminderOperation entities share DebtorReminderOperations with
            // the results of GetDebtorReminderOperationsQuery and
            // GetListMailInDebtorReminderOperationQuery.
            return CreateQuery<DebtorReminderOperation>("GetDebtorReminderOperation", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="DebtorReminderOperationInvoice"/> entities using the 'GetDebtorReminderOperationInvoice' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<DebtorReminderOperationInvoice> GetDebtorReminderOperationInvoiceQuery(int debtorReminderId, int debtorId)
        {
            // Two keys are added, and their order does not matter because the arguments are
            // matched by name. For example, GetDebtorReminderOperationInvoiceQuery(9, 120) gives
            // debtorReminderId = 9 and debtorId = 120.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("debtorReminderId", debtorReminderId);
            parameters.Add("debtorId", debtorId);
            this.ValidateMethod("GetDebtorReminderOperationInvoiceQuery", parameters);
            // Results go to the Edit-enabled DebtorReminderOperationInvoices set.
            return CreateQuery<DebtorReminderOperationInvoice>("GetDebtorReminderOperationInvoice", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="DebtorReminderOperation"/> entities using the 'GetDebtorReminderOperations' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<DebtorReminderOperation> GetDebtorReminderOperationsQuery()
        {
            this.ValidateMethod("GetDebtorReminderOperationsQuery", null);
            // Unlike GetDebtorReminderOperationQuery, this takes no reminder id, yet it fills the
            // same DebtorReminderOperations set, so the two results mix there.
            return CreateQuery<DebtorReminderOperation>("GetDebtorReminderOperations", null, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="DebtorReminderText"/> entities using the 'GetDebtorReminderText' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<DebtorReminderText> GetDebtorReminderTextQuery()
        {
            this.ValidateMethod("GetDebtorReminderTextQuery", null);
            // Results land in DebtorReminderTexts, the only set created with
            // EntitySetOperations.All. Texts loaded here can be edited or removed, and new ones
            // can be added, before SubmitChanges.
            return CreateQuery<DebtorReminderText>("GetDebtorReminderText", null, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="ArpDebtorDueInvoiceListData"/> entities using the 'GetDebtorWithCompleteSetup' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<ArpDebtorDueInvoiceListData> GetDebtorWithCompleteSetupQuery(System.Nullable<int> compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is nullable and is sent even when it is null.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDebtorWithCompleteSetupQuery", parameters);
            // Fills ArpDebtorDueInvoiceListDatas, the same set that
            // GetDebtorWithNonCompleteSetupQuery fills.
            return CreateQuery<ArpDebtorDueInvoiceListData>("GetDebtorWithCompleteSetup", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="ArpDebtorDueInvoiceListData"/> entities using the 'GetDebtorWithNonCompleteSetup' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<ArpDebtorDueInvoiceListData> GetDebtorWithNonCompleteSetupQuery(System.Nullable<int> compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The only differences from GetDebtorWithCompleteSetupQuery are the operation name and
            // the validated method name. The argument and the result type are the same.
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDebtorWithNonCompleteSetupQuery", parameters);
            // The reply merges into the set shared with GetDebtorWithCompleteSetupQuery, so a
            // caller that must show only these debtors should read this load's Entities.
            return CreateQuery<ArpDebtorDueInvoiceListData>("GetDebtorWithNonCompleteSetup", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="FinDebtorInterestGroup"/> entities using the 'GetFinDebtorInterestGroups' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<FinDebtorInterestGroup> GetFinDebtorInterestGroupsQuery()
        {
            this.ValidateMethod("GetFinDebtorInterestGroupsQuery", null);
            // A parameterless GET query. Each load puts FinDebtorInterestGroup entities into a
            // read-only set.
            return CreateQuery<FinDebtorInterestGroup>("GetFinDebtorInterestGroups", null, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="JobInvoiceAccrualDetailLine"/> entities using the 'GetJobInvoiceAccrualDetailLines' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<JobInvoiceAccrualDetailLine> GetJobInvoiceAccrualDetailLinesQuery(System.Nullable<int> jobInvoiceAccrualDetailId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // For example, 55 is sent as jobInvoiceAccrualDetailId = 55, and null is sent as a
            // null value.
            parameters.Add("jobInvoiceAccrualDetailId", jobInvoiceAccrualDetailId);
            this.ValidateMethod("GetJobInvoiceAccrualDetailLinesQuery", parameters);
            // Loaded lines go into the Edit-enabled JobInvoiceAccrualDetailLines set.
            return CreateQuery<JobInvoiceAccrualDetailLine>("GetJobInvoiceAccrualDetailLines", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="DebtorReminderOperation"/> entities using the 'GetListMailInDebtorReminderOperation' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<DebtorReminderOperation> GetListMailInDebtorReminderOperationQuery(int debtorReminderId, System.Nullable<int> debtorId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // debtorReminderId is required, while debtorId may be null. Both keys are always
            // present, so a call with (9, null) sends debtorReminderId = 9 and debtorId = null.
            parameters.Add("debtorReminderId", debtorReminderId);
            parameters.Add("debtorId", debtorId);
            this.ValidateMethod("GetListMailInDebtorReminderOperationQuery", parameters);
            // Returns DebtorReminderOperation entities into the shared DebtorReminderOperations
            // set.
            return CreateQuery<DebtorReminderOperation>("GetListMailInDebtorReminderOperation", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="Translation"/> entities using the 'GetTranslation' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<Translation> GetTranslationQuery(int activeDebtorReminderId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key here is activeDebtorReminderId, not debtorReminderId as in the other
            // reminder queries. It has to equal the contract's parameter name, so renaming it here
            // alone would break the match.
            parameters.Add("activeDebtorReminderId", activeDebtorReminderId);
            this.ValidateMethod("GetTranslationQuery", parameters);
            // Translation results are editable on the client and can be sent back through
            // SubmitChanges.
            return CreateQuery<Translation>("GetTranslation", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a EntityQuery that can be used to load <see cref="SendDebtorReminderMailResult"/> entities using the 'SendDebtorReminderMail' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> object that can be loaded.
        /// </returns>
        public EntityQuery<SendDebtorReminderMailResult> SendDebtorReminderMailQuery(int debtorReminderId, System.Nullable<int> onlyDebtorId, bool includeInvoiceList, System.Nullable<int> invoiceListLayoutId, bool includeInvoices, bool includeMySignature, bool ccToMySelf, string testmail)
        {
            // Eight arguments are packed under fixed keys. For example, (9, null, true, 3, false,
            // true, false, null) produces debtorReminderId = 9, onlyDebtorId = null,
            // includeInvoiceList = true, invoiceListLayoutId = 3, includeInvoices = false,
            // includeMySignature = true, ccToMySelf = false and testmail = null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("debtorReminderId", debtorReminderId);
            // A null onlyDebtorId is still sent. This code only forwards the value and does not
            // choose between one debtor and all.
            parameters.Add("onlyDebtorId", onlyDebtorId);
            parameters.Add("includeInvoiceList", includeInvoiceList);
            parameters.Add("invoiceListLayoutId", invoiceListLayoutId);
            parameters.Add("includeInvoices", includeInvoices);
            parameters.Add("includeMySignature", includeMySignature);
            parameters.Add("ccToMySelf", ccToMySelf);
            // testmail is a string that may be null or empty, and it is forwarded unchanged.
            parameters.Add("testmail", testmail);
            // Validation sees all eight arguments at once, and if it throws, no request is made.
            this.ValidateMethod("SendDebtorReminderMailQuery", parameters);
            // This is built as a query with hasSideEffects set to false, so it is requested with
            // HTTP GET, and the contract marks BeginSendDebtorReminderMail with WebGet. Every
            // argument, testmail included, travels in the request URL. Each load issues a fresh
            // request, and the returned SendDebtorReminderMailResult entities collect in
            // SendDebtorReminderMailResults across loads.
            return CreateQuery<SendDebtorReminderMailResult>("SendDebtorReminderMail", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ApproveDebtor operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="jobInvoiceAccrualId">The job invoice accrual id.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<System.Nullable<int>> ApproveDebtor(System.Nullable<int> compId, System.Nullable<int> jobInvoiceAccrualId, System.Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            // Both ApproveDebtor overloads build the same two-entry dictionary, and this one also
            // takes a callback and a userState. For example, ApproveDebtor(4, 250, cb, null) sends
            // compId = 4 and jobInvoiceAccrualId = 250.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("jobInvoiceAccrualId", jobInvoiceAccrualId);
            // For invoke operations the validated name is the operation name itself, which here
            // equals the method name ApproveDebtor.
            this.ValidateMethod("ApproveDebtor", parameters);
            // hasSideEffects set to true makes this an HTTP POST, and the contract has no WebGet
            // on BeginApproveDebtor. The call returns at once, and the int? result is in Value
            // only after completion, when callback runs with the same operation and its UserState.
            // If the call fails and the callback does not call MarkErrorAsHandled, the library
            // raises the error.
            return this.InvokeOperation<System.Nullable<int>>("ApproveDebtor", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApproveDebtor operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="jobInvoiceAccrualId">The job invoice accrual id.</param>
        public InvokeOperation<System.Nullable<int>> ApproveDebtor(System.Nullable<int> compId, System.Nullable<int> jobInvoiceAccrualId)
        {
            // Without a callback the same request is sent, and the caller attaches to Completed on
            // the returned operation to read Value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("jobInvoiceAccrualId", jobInvoiceAccrualId);
            this.ValidateMethod("ApproveDebtor", parameters);
            // The non-generic InvokeOperation is given typeof(int?) as the return type. Its result
            // is cast to InvokeOperation<int?> so callers get a typed Value, which may be null
            // because the type is nullable.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("ApproveDebtor", typeof(System.Nullable<int>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The conversion happens on the server. This method only ships data and returns the
            // converted bytes in Value once the call completes. A null array is not checked here
            // and is sent as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The generic argument and typeof(byte[]) both name the result type, matching the
            // byte[] that EndConvertTextBytesToUTF8 returns.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Sends the same request as the callback overload and casts to get the typed byte[]
            // result.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState)
        {
            // This differs from ConvertTextBytesToUTF8 only in operation name and result type,
            // since the reply is a string instead of a byte array.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string result is read from Value after completion, and until then the operation
            // reports IsComplete as false.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Sends the same request without a callback, and the cast gives a typed string Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the CreateNewDebtor operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="showMe">The show me.</param>
        /// <param name="debtor">The debtor.</param>
        /// <param name="debtorGrp">The debtor GRP.</param>
        /// <param name="calculationType">Type of the calculation.</param>
        /// <param name="calculationDate">The calculation date.</param>
        /// <param name="respiteDays">The respite days.</param>
        /// <param name="maximumCalculationDate">The maximum calculation date.</param>
        /// <param name="debtorInterestGroup">The debtor interest group.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<System.Nullable<int>> CreateNewDebtor(System.Nullable<int> compId, System.Nullable<bool> showMe, System.Nullable<int> debtor, System.Nullable<int> debtorGrp, System.Nullable<int> calculationType, System.Nullable<System.DateTime> calculationDate, System.Nullable<int> respiteDays, System.Nullable<System.DateTime> maximumCalculationDate, System.Nullable<int> debtorInterestGroup, System.Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            // All nine nullable arguments are added whether null or not, so the operation always
            // receives the full set of names. For example, compId 1, debtor 300 and respiteDays 10
            // with the rest left null give nine entries, six of them null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // showMe is a bool?, so null is sent as null, which is a different value from false.
            parameters.Add("showMe", showMe);
            parameters.Add("debtor", debtor);
            parameters.Add("debtorGrp", debtorGrp);
            parameters.Add("calculationType", calculationType);
            parameters.Add("calculationDate", calculationDate);
            parameters.Add("respiteDays", respiteDays);
            parameters.Add("maximumCalculationDate", maximumCalculationDate);
            parameters.Add("debtorInterestGroup", debtorInterestGroup);
            // This is validated under CreateNewDebtor, and a renamed method must keep this string
            // in step.
            this.ValidateMethod("CreateNewDebtor", parameters);
            // The int? result comes back through EndCreateNewDebtor in the contract and appears in
            // Value after completion.
            return this.InvokeOperation<System.Nullable<int>>("CreateNewDebtor", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateNewDebtor operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="showMe">The show me.</param>
        /// <param name="debtor">The debtor.</param>
        /// <param name="debtorGrp">The debtor GRP.</param>
        /// <param name="calculationType">Type of the calculation.</param>
        /// <param name="calculationDate">The calculation date.</param>
        /// <param name="respiteDays">The respite days.</param>
        /// <param name="maximumCalculationDate">The maximum calculation date.</param>
        /// <param name="debtorInterestGroup">The debtor interest group.</param>
        public InvokeOperation<System.Nullable<int>> CreateNewDebtor(System.Nullable<int> compId, System.Nullable<bool> showMe, System.Nullable<int> debtor, System.Nullable<int> debtorGrp, System.Nullable<int> calculationType, System.Nullable<System.DateTime> calculationDate, System.Nullable<int> respiteDays, System.Nullable<System.DateTime> maximumCalculationDate, System.Nullable<int> debtorInterestGroup)
        {
            // This mirrors the callback overload. A change to the parameter list has to be made in
            // both overloads, in the dictionary keys, and in BeginCreateNewDebtor, because the
            // arguments are matched by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("showMe", showMe);
            parameters.Add("debtor", debtor);
            parameters.Add("debtorGrp", debtorGrp);
            parameters.Add("calculationType", calculationType);
            parameters.Add("calculationDate", calculationDate);
            parameters.Add("respiteDays", respiteDays);
            parameters.Add("maximumCalculationDate", maximumCalculationDate);
            parameters.Add("debtorInterestGroup", debtorInterestGroup);
            this.ValidateMethod("CreateNewDebtor", parameters);
            // Casts to the typed operation, as the other invoke overloads do.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("CreateNewDebtor", typeof(System.Nullable<int>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the DebtorReminderApprove operation.
        /// </summary>
        /// <param name="debtorReminderId">The debtor reminder id.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<int> DebtorReminderApprove(int debtorReminderId, System.Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // debtorReminderId is a plain int, so it is always present.
            parameters.Add("debtorReminderId", debtorReminderId);
            this.ValidateMethod("DebtorReminderApprove", parameters);
            // Unlike ApproveDebtor's int?, this int result cannot be null.
            return this.InvokeOperation<int>("DebtorReminderApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DebtorReminderApprove operation.
        /// </summary>
        /// <param name="debtorReminderId">The debtor reminder id.</param>
        public InvokeOperation<int> DebtorReminderApprove(int debtorReminderId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("debtorReminderId", debtorReminderId);
            this.ValidateMethod("DebtorReminderApprove", parameters);
            // Sends the same request as above, without a callback.
            return ((InvokeOperation<int>)(this.InvokeOperation("DebtorReminderApprove", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the DebtorReminderCreateNewOperation operation.
        /// </summary>
        /// <param name="includeBlockedDebtors">The include blocked debtors.</param>
        /// <param name="minTotalDebtorDueAmount">The min total debtor due amount.</param>
        /// <param name="dueDaysTo">The due days to.</param>
        /// <param name="dueDaysFrom">The due days from.</param>
        /// <param name="minDaysFromLastOperation">The min days from last operation.</param>
        /// <param name="arpGrpId">The arp GRP id.</param>
        /// <param name="arpAccGrpId">The arp acc GRP id.</param>
        /// <param name="debtorId">The debtor id.</param>
        /// <param name="reminderDate">The reminder date.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<int> DebtorReminderCreateNewOperation(System.Nullable<bool> includeBlockedDebtors, System.Nullable<decimal> minTotalDebtorDueAmount, System.Nullable<int> dueDaysTo, System.Nullable<int> dueDaysFrom, System.Nullable<int> minDaysFromLastOperation, System.Nullable<int> arpGrpId, System.Nullable<int> arpAccGrpId, System.Nullable<int> debtorId, System.Nullable<System.DateTime> reminderDate, System.Action<InvokeOperation<int>> callback, object userState)
        {
            // Nine optional filter arguments are forwarded by name. None is checked here, so, for
            // example, a dueDaysFrom greater than dueDaysTo reaches the server unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("includeBlockedDebtors", includeBlockedDebtors);
            // minTotalDebtorDueAmount is a decimal?, so an amount such as 250.50 is carried as an
            // exact decimal value.
            parameters.Add("minTotalDebtorDueAmount", minTotalDebtorDueAmount);
            parameters.Add("dueDaysTo", dueDaysTo);
            // The key order here is dueDaysTo before dueDaysFrom, which is harmless because
            // arguments are matched by name.
            parameters.Add("dueDaysFrom", dueDaysFrom);
            parameters.Add("minDaysFromLastOperation", minDaysFromLastOperation);
            parameters.Add("arpGrpId", arpGrpId);
            parameters.Add("arpAccGrpId", arpAccGrpId);
            parameters.Add("debtorId", debtorId);
            // reminderDate is a DateTime? and may be null.
            parameters.Add("reminderDate", reminderDate);
            this.ValidateMethod("DebtorReminderCreateNewOperation", parameters);
            // Returns an int in Value once the call completes.
            return this.InvokeOperation<int>("DebtorReminderCreateNewOperation", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DebtorReminderCreateNewOperation operation.
        /// </summary>
        /// <param name="includeBlockedDebtors">The include blocked debtors.</param>
        /// <param name="minTotalDebtorDueAmount">The min total debtor due amount.</param>
        /// <param name="dueDaysTo">The due days to.</param>
        /// <param name="dueDaysFrom">The due days from.</param>
        /// <param name="minDaysFromLastOperation">The min days from last operation.</param>
        /// <param name="arpGrpId">The arp GRP id.</param>
        /// <param name="arpAccGrpId">The arp acc GRP id.</param>
        /// <param name="debtorId">The debtor id.</param>
        /// <param name="reminderDate">The reminder date.</param>
        public InvokeOperation<int> DebtorReminderCreateNewOperation(System.Nullable<bool> includeBlockedDebtors, System.Nullable<decimal> minTotalDebtorDueAmount, System.Nullable<int> dueDaysTo, System.Nullable<int> dueDaysFrom, System.Nullable<int> minDaysFromLastOperation, System.Nullable<int> arpGrpId, System.Nullable<int> arpAccGrpId, System.Nullable<int> debtorId, System.Nullable<System.DateTime> reminderDate)
        {
            // The overload without a callback adds the same nine entries and uses the same
            // operation name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("includeBlockedDebtors", includeBlockedDebtors);
            parameters.Add("minTotalDebtorDueAmount", minTotalDebtorDueAmount);
            parameters.Add("dueDaysTo", dueDaysTo);
            parameters.Add("dueDaysFrom", dueDaysFrom);
            parameters.Add("minDaysFromLastOperation", minDaysFromLastOperation);
            parameters.Add("arpGrpId", arpGrpId);
            parameters.Add("arpAccGrpId", arpAccGrpId);
            parameters.Add("debtorId", debtorId);
            parameters.Add("reminderDate", reminderDate);
            this.ValidateMethod("DebtorReminderCreateNewOperation", parameters);
            // Casts the untyped result to InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("DebtorReminderCreateNewOperation", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the DebtorReminderDelete operation.
        /// </summary>
        /// <param name="debtorReminderId">The debtor reminder id.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<int> DebtorReminderDelete(int debtorReminderId, System.Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Only the reminder id is sent. This call does not touch the client cache, so entities
            // tied to the reminder stay in their sets until they are reloaded or detached.
            parameters.Add("debtorReminderId", debtorReminderId);
            this.ValidateMethod("DebtorReminderDelete", parameters);
            // Returns an int in Value after completion.
            return this.InvokeOperation<int>("DebtorReminderDelete", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DebtorReminderDelete operation.
        /// </summary>
        /// <param name="debtorReminderId">The debtor reminder id.</param>
        public InvokeOperation<int> DebtorReminderDelete(int debtorReminderId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("debtorReminderId", debtorReminderId);
            this.ValidateMethod("DebtorReminderDelete", parameters);
            // Sends the same request without a callback.
            return ((InvokeOperation<int>)(this.InvokeOperation("DebtorReminderDelete", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the DeleteDebtor operation.
        /// </summary>
        /// <param name="jobInvoiceAccrualId">The job invoice accrual id.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<System.Nullable<int>> DeleteDebtor(System.Nullable<int> jobInvoiceAccrualId, System.Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // jobInvoiceAccrualId may be null and is sent unchanged.
            parameters.Add("jobInvoiceAccrualId", jobInvoiceAccrualId);
            this.ValidateMethod("DeleteDebtor", parameters);
            // Like DebtorReminderDelete, this leaves JobInvoiceAccrualDatas as it was, so
            // GetDebtorInvoiceInterestCalculationsQuery must be loaded again to see the new server
            // state.
            return this.InvokeOperation<System.Nullable<int>>("DeleteDebtor", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteDebtor operation.
        /// </summary>
        /// <param name="jobInvoiceAccrualId">The job invoice accrual id.</param>
        public InvokeOperation<System.Nullable<int>> DeleteDebtor(System.Nullable<int> jobInvoiceAccrualId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobInvoiceAccrualId", jobInvoiceAccrualId);
            this.ValidateMethod("DeleteDebtor", parameters);
            // The cast exposes the int? result, which may be null.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("DeleteDebtor", typeof(System.Nullable<int>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            // Although it only returns data, this is an invoke with hasSideEffects set to true, so
            // it is sent as a POST and not as a GET. Its string result is not cached in any entity
            // set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded, and this code does not act on it.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The string reply is read from Value when callback runs.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Sends the same request without a callback.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            // Three arguments are sent. For example, (2, "17", false) gives compId = 2,
            // nameOrNumber = "17" and throwException = false.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Like GetBasicSetting, this is POSTed, and its result lives only on the returned
            // operation.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast gives a typed string Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // For example, messageID 15 yields one entry, messageID = 15, and the string reply is
            // read from Value after completion.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Sends the same request without a callback.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The LCID.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // This is the same as GetMessageByID plus an lcid entry. GetMessageByIDWithLcid(15,
            // 1033) sends messageID = 15 and lcid = 1033.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The string reply is available in Value after completion.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The LCID.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Sends the same request without a callback.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both plain ints, so both always carry a value.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string reply is available in Value after completion.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Sends the same request without a callback.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the JobInvoiceAccrualReverse operation.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="id">The id.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation JobInvoiceAccrualReverse(System.Nullable<System.DateTime> date, System.Nullable<int> id, System.Action<InvokeOperation> callback, object userState)
        {
            // Both arguments are nullable and are sent even when they are null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("date", date);
            parameters.Add("id", id);
            this.ValidateMethod("JobInvoiceAccrualReverse", parameters);
            // typeof(void) marks an operation with no result. The non-generic InvokeOperation
            // returned has no Value to read, and the callback is an Action<InvokeOperation> that
            // only learns whether the call succeeded or failed.
            return this.InvokeOperation("JobInvoiceAccrualReverse", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobInvoiceAccrualReverse operation.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="id">The id.</param>
        public InvokeOperation JobInvoiceAccrualReverse(System.Nullable<System.DateTime> date, System.Nullable<int> id)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("date", date);
            parameters.Add("id", id);
            this.ValidateMethod("JobInvoiceAccrualReverse", parameters);
            // No cast is needed because the non-generic operation type already matches the
            // declared return type.
            return this.InvokeOperation("JobInvoiceAccrualReverse", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the SelectDebtorDetail operation.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="selected">The selected.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation SelectDebtorDetail(System.Collections.Generic.IEnumerable<int> id, bool selected, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // id is a sequence of ints sent as one collection argument, and an empty sequence is
            // not rejected here.
            parameters.Add("id", id);
            // selected applies to the whole sequence in one call. For example,
            // SelectDebtorDetail(new[] { 5, 6, 7 }, true) sends id = [5, 6, 7] and selected =
            // true.
            parameters.Add("selected", selected);
            this.ValidateMethod("SelectDebtorDetail", parameters);
            // There is no result, so success or failure is read from HasError and Error on
            // completion.
            return this.InvokeOperation("SelectDebtorDetail", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SelectDebtorDetail operation.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="selected">The selected.</param>
        public InvokeOperation SelectDebtorDetail(System.Collections.Generic.IEnumerable<int> id, bool selected)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("selected", selected);
            this.ValidateMethod("SelectDebtorDetail", parameters);
            // Sends the same request without a callback.
            return this.InvokeOperation("SelectDebtorDetail", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build the container behind EntityContainer.
            // Every GetEntitySet<T> call in the properties above depends on the sets registered in
            // that container's constructor, and a type not registered there would make its
            // property throw.
            return new DebtorReminderManagementDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service interface for the <see cref="DebtorReminderManagementDomainService"/> server DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDebtorReminderManagementDomainServiceContract
        {
            /// <summary>
            /// Each operation is a Begin/End pair in the asynchronous pattern, where the domain
            /// client calls Begin with the arguments and End to fetch the result. The Action and
            /// ReplyAction strings must equal the server's. The FaultContract lets server errors
            /// arrive as a DomainServiceFault, which the library turns into an operation error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/ApproveDebtor", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/ApproveDebtorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/ApproveDebtorDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApproveDebtor(System.Nullable<int> compId, System.Nullable<int> jobInvoiceAccrualId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End result type int? must match the typeof(int?) that the context passes to
            /// InvokeOperation for ApproveDebtor.
            /// </summary>
            System.Nullable<int> EndApproveDebtor(System.IAsyncResult result);
            
            /// <summary>
            /// The split string literals join into one constant, so the Action value is the same as
            /// it would be if written in one piece.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/ConvertTextBytesTo" +
                "UTF8", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/ConvertTextBytesToUTF8Domai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted bytes that ConvertTextBytesToUTF8 exposes in Value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter name data must match the server and the key used in the context's
            /// dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/ConvertTextBytesTo" +
                "UTF8String", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/ConvertTextBytesToUTF8StringResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/ConvertTextBytesToUTF8StringD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result feeds InvokeOperation&lt;string&gt; in
            /// ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Parameters follow the same order as the context's CreateNewDebtor method, and the
            /// domain client fills them from the dictionary by name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/CreateNewDebtor", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/CreateNewDebtorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/CreateNewDebtorDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewDebtor(System.Nullable<int> compId, System.Nullable<bool> showMe, System.Nullable<int> debtor, System.Nullable<int> debtorGrp, System.Nullable<int> calculationType, System.Nullable<System.DateTime> calculationDate, System.Nullable<int> respiteDays, System.Nullable<System.DateTime> maximumCalculationDate, System.Nullable<int> debtorInterestGroup, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The nullable result type allows the server to return null.
            /// </summary>
            System.Nullable<int> EndCreateNewDebtor(System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGet attribute here, because invoke operations with side effects are
            /// sent as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderApp" +
                "rove", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderApproveD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDebtorReminderApprove(int debtorReminderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The plain int result matches the typeof(int) used by DebtorReminderApprove.
            /// </summary>
            int EndDebtorReminderApprove(System.IAsyncResult result);
            
            /// <summary>
            /// There are nine filter parameters plus callback and state. A parameter renamed on one
            /// side only would no longer be matched.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderCre" +
                "ateNewOperation", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderCreateNewOperat" +
                "ionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderCreateNewO" +
                "perationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDebtorReminderCreateNewOperation(System.Nullable<bool> includeBlockedDebtors, System.Nullable<decimal> minTotalDebtorDueAmount, System.Nullable<int> dueDaysTo, System.Nullable<int> dueDaysFrom, System.Nullable<int> minDaysFromLastOperation, System.Nullable<int> arpGrpId, System.Nullable<int> arpAccGrpId, System.Nullable<int> debtorId, System.Nullable<System.DateTime> reminderDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int that DebtorReminderCreateNewOperation exposes in Value.
            /// </summary>
            int EndDebtorReminderCreateNewOperation(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a single int id, matching the one key in the context's dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderDel" +
                "ete", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/DebtorReminderDeleteD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDebtorReminderDelete(int debtorReminderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int that DebtorReminderDelete exposes in Value.
            /// </summary>
            int EndDebtorReminderDelete(System.IAsyncResult result);
            
            /// <summary>
            /// jobInvoiceAccrualId is int?, matching DeleteDebtor in the context.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/DeleteDebtor" +
                "", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/DeleteDebtorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/DeleteDebtorDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteDebtor(System.Nullable<int> jobInvoiceAccrualId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int? result may be null.
            /// </summary>
            System.Nullable<int> EndDeleteDebtor(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks the query operations, which the context creates with hasSideEffects set
            /// to false, so they are requested as HTTP GET. Their arguments and any composed
            /// clauses travel in the URL.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/Get433RepLayouts", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/Get433RepLayoutsRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/Get433RepLayoutsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGet433RepLayouts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return QueryResult&lt;T&gt;, which carries the entities that the
            /// context merges into the entity set of the matching type.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RepLayout> EndGet433RepLayouts(System.IAsyncResult result);
            
            /// <summary>
            /// Takes activeCompId as an int, the same as GetArpAccGrpQuery.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetArpAccGrp", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetArpAccGrpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetArpAccGrpDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccGrp(int activeCompId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns ArpAccGrp entities for GetArpAccGrpQuery.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp> EndGetArpAccGrp(System.IAsyncResult result);
            
            /// <summary>
            /// activeCompId is an int here too, matching the non-nullable parameter of
            /// GetArpAccountDataQuery.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetArpAccountData" +
                "", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetArpAccountDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetArpAccountDataDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccountData(int activeCompId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities go into ArpAccountDatas.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccountData> EndGetArpAccountData(System.IAsyncResult result);
            
            /// <summary>
            /// Has the same single-int shape as the other activeCompId queries.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetArpGrp", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetArpGrpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetArpGrpDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpGrp(int activeCompId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities go into ArpGrps.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpGrp> EndGetArpGrp(System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGet because GetBasicSetting is an invoke, even though it only returns
            /// a string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetBasicSettin" +
                "g", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetBasicSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result is delivered through the context's InvokeOperation&lt;string&gt;.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Three parameters, compId, nameOrNumber and throwException, matched by name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetCompanySett" +
                "ing", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetCompanySettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting as a string.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// compId is int? on both sides, so a nullable parameter here must stay nullable in
            /// GetDebtorGroupsQuery.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorGroups" +
                "", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorGroupsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorGroupsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorGroups(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns ArpAccGrp, the same entity type as EndGetArpAccGrp.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp> EndGetDebtorGroups(System.IAsyncResult result);
            
            /// <summary>
            /// jobInvoiceAccrualId is nullable, matching the context's query method.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorInvoiceI" +
                "nterestCalculationDetail", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorInvoiceInterestCal" +
                "culationDetailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorInvoiceInte" +
                "restCalculationDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorInvoiceInterestCalculationDetail(System.Nullable<int> jobInvoiceAccrualId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the Edit-enabled JobInvoiceAccrualDetailData entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobInvoiceAccrualDetailData> EndGetDebtorInvoiceInterestCalculationDetail(System.IAsyncResult result);
            
            /// <summary>
            /// compId is nullable.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorInvoiceI" +
                "nterestCalculations", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorInvoiceInterestCal" +
                "culationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorInvoiceInte" +
                "restCalculationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorInvoiceInterestCalculations(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns read-only JobInvoiceAccrualData entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobInvoiceAccrualData> EndGetDebtorInvoiceInterestCalculations(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless query that has only the callback and state.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderD" +
                "ata", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderData" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorReminderData(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities go into DebtorReminderDatas.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorReminderData> EndGetDebtorReminderData(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless query that returns RepLayout.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderL" +
                "istLayouts", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderListLayoutsRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderLi" +
                "stLayoutsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorReminderListLayouts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shares the RepLayout type with EndGet433RepLayouts.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RepLayout> EndGetDebtorReminderListLayouts(System.IAsyncResult result);
            
            /// <summary>
            /// Takes one non-nullable reminder id.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOp" +
                "eration", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOperationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOp" +
                "erationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorReminderOperation(int debtorReminderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns DebtorReminderOperation entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorReminderOperation> EndGetDebtorReminderOperation(System.IAsyncResult result);
            
            /// <summary>
            /// Takes two ids, both non-nullable ints, in the same order as
            /// GetDebtorReminderOperationInvoiceQuery.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOp" +
                "erationInvoice", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOperationInv" +
                "oiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOp" +
                "erationInvoiceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorReminderOperationInvoice(int debtorReminderId, int debtorId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities go into DebtorReminderOperationInvoices.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorReminderOperationInvoice> EndGetDebtorReminderOperationInvoice(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless query that returns DebtorReminderOperation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOp" +
                "erations", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOperationsRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderOp" +
                "erationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorReminderOperations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shares the DebtorReminderOperation type with the other two operation queries.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorReminderOperation> EndGetDebtorReminderOperations(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless query whose results are open to add, edit and remove on the client.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderTe" +
                "xt", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderTextResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorReminderTextDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorReminderText(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities go into DebtorReminderTexts.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorReminderText> EndGetDebtorReminderText(System.IAsyncResult result);
            
            /// <summary>
            /// compId is nullable.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorWithCompl" +
                "eteSetup", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorWithCompleteSetupResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorWithComple" +
                "teSetupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorWithCompleteSetup(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the same entity type as EndGetDebtorWithNonCompleteSetup.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpDebtorDueInvoiceListData> EndGetDebtorWithCompleteSetup(System.IAsyncResult result);
            
            /// <summary>
            /// Has the same signature as BeginGetDebtorWithCompleteSetup under another name.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorWithNonC" +
                "ompleteSetup", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorWithNonCompleteSetupR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetDebtorWithNonCo" +
                "mpleteSetupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorWithNonCompleteSetup(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities go into ArpDebtorDueInvoiceListDatas.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpDebtorDueInvoiceListData> EndGetDebtorWithNonCompleteSetup(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetFinDebtorInte" +
                "restGroups", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetFinDebtorInterestGroupsRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetFinDebtorInteres" +
                "tGroupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinDebtorInterestGroups(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns FinDebtorInterestGroup entities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<FinDebtorInterestGroup> EndGetFinDebtorInterestGroups(System.IAsyncResult result);
            
            /// <summary>
            /// The single nullable detail id selects which lines to return.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetJobInvoiceAccr" +
                "ualDetailLines", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetJobInvoiceAccrualDetailLines" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetJobInvoiceAccru" +
                "alDetailLinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobInvoiceAccrualDetailLines(System.Nullable<int> jobInvoiceAccrualDetailId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities go into JobInvoiceAccrualDetailLines.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobInvoiceAccrualDetailLine> EndGetJobInvoiceAccrualDetailLines(System.IAsyncResult result);
            
            /// <summary>
            /// debtorId is int? here but int in BeginGetDebtorReminderOperationInvoice, because
            /// each query method mirrors its own contract signature.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetListMailInDeb" +
                "torReminderOperation", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetListMailInDebtorReminder" +
                "OperationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetListMailInD" +
                "ebtorReminderOperationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetListMailInDebtorReminderOperation(int debtorReminderId, System.Nullable<int> debtorId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns DebtorReminderOperation entities into the shared set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorReminderOperation> EndGetListMailInDebtorReminderOperation(System.IAsyncResult result);
            
            /// <summary>
            /// Message lookups are invokes without WebGet that return a plain string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetMessageByID" +
                "", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetMessageByIDDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Like GetMessageByID, with an added lcid parameter.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetMessageByIDW" +
                "ithLcid", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetMessageByIDWith" +
                "LcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Two int parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetResourceSetting" +
                "", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetResourceSettingD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting as a string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetTranslation is a GET query whose single argument is activeDebtorReminderId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/GetTranslation" +
                "", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/GetTranslationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/GetTranslationDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTranslation(int activeDebtorReminderId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities go into Translations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Translation> EndGetTranslation(System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGet because the operation has side effects.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/JobInvoiceAccr" +
                "ualReverse", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/JobInvoiceAccrualReverseRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/JobInvoiceAccrua" +
                "lReverseDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceAccrualReverse(System.Nullable<System.DateTime> date, System.Nullable<int> id, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End returns void, matching the typeof(void) that the context passes for
            /// JobInvoiceAccrualReverse.
            /// </summary>
            void EndJobInvoiceAccrualReverse(System.IAsyncResult result);
            
            /// <summary>
            /// id is an IEnumerable&lt;int&gt;, so the whole selection goes in one request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/SelectDebtor" +
                "Detail", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/SelectDebtorDetailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/SelectDebtorDetai" +
                "lDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSelectDebtorDetail(System.Collections.Generic.IEnumerable<int> id, bool selected, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, so only success or a fault comes back.
            /// </summary>
            void EndSelectDebtorDetail(System.IAsyncResult result);
            
            /// <summary>
            /// SendDebtorReminderMail carries WebGet, so its eight arguments, testmail included,
            /// are placed in the GET request's URL.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/SendDebtorRem" +
                "inderMail", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/SendDebtorReminderMailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/SendDebtorRemind" +
                "erMailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendDebtorReminderMail(int debtorReminderId, System.Nullable<int> onlyDebtorId, bool includeInvoiceList, System.Nullable<int> invoiceListLayoutId, bool includeInvoices, bool includeMySignature, bool ccToMySelf, string testmail, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns QueryResult&lt;SendDebtorReminderMailResult&gt;.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SendDebtorReminderMailResult> EndSendDebtorReminderMail(System.IAsyncResult result);
            
            /// <summary>
            /// The base DomainContext.SubmitChanges uses this pair. It sends ChangeSetEntry items
            /// built from the modified entities in Edit sets and from the added, modified or
            /// removed entities in the All set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorReminderManagementDomainService/SubmitChange" +
                "s", ReplyAction="http://tempuri.org/DebtorReminderManagementDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DebtorReminderManagementDomainService/SubmitChangesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's outcome for each change, such as updated
            /// values or errors, which the library applies back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the set of <see cref="EntityContainer"/> instances that can be used to exchange <see cref="Entity"/> instances.
        /// </summary>
        internal sealed class DebtorReminderManagementDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers each entity type the context can hold and fixes which client-side changes
            /// each set accepts. GetEntitySet&lt;T&gt; in the properties relies on each type being
            /// registered here.
            /// </summary>
            public DebtorReminderManagementDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes the set read-only, so the library refuses Add,
                // Remove and edits on ArpAccGrp entities.
                this.CreateEntitySet<ArpAccGrp>(EntitySetOperations.None);
                // ArpAccountData is read-only.
                this.CreateEntitySet<ArpAccountData>(EntitySetOperations.None);
                // ArpDebtorDueInvoiceListData is read-only, though two queries fill it.
                this.CreateEntitySet<ArpDebtorDueInvoiceListData>(EntitySetOperations.None);
                // ArpGrp is read-only.
                this.CreateEntitySet<ArpGrp>(EntitySetOperations.None);
                // DebtorReminderData is read-only.
                this.CreateEntitySet<DebtorReminderData>(EntitySetOperations.None);
                // Edit lets existing DebtorReminderOperation entities be changed and submitted,
                // but none can be added or removed.
                this.CreateEntitySet<DebtorReminderOperation>(EntitySetOperations.Edit);
                // DebtorReminderOperationInvoice allows edits only.
                this.CreateEntitySet<DebtorReminderOperationInvoice>(EntitySetOperations.Edit);
                // All makes DebtorReminderText the only type open to add, edit and remove. It is
                // therefore the only set from which SubmitChanges can send inserts and deletes.
                this.CreateEntitySet<DebtorReminderText>(EntitySetOperations.All);
                // FinDebtorInterestGroup is read-only.
                this.CreateEntitySet<FinDebtorInterestGroup>(EntitySetOperations.None);
                // JobInvoiceAccrualData is read-only, unlike JobInvoiceAccrualDetailData on the
                // next line.
                this.CreateEntitySet<JobInvoiceAccrualData>(EntitySetOperations.None);
                // JobInvoiceAccrualDetailData allows edits only.
                this.CreateEntitySet<JobInvoiceAccrualDetailData>(EntitySetOperations.Edit);
                // JobInvoiceAccrualDetailLine allows edits only.
                this.CreateEntitySet<JobInvoiceAccrualDetailLine>(EntitySetOperations.Edit);
                // RepLayout is read-only and receives the results of both layout queries.
                this.CreateEntitySet<RepLayout>(EntitySetOperations.None);
                // SendDebtorReminderMailResult is read-only, and its entities come from
                // SendDebtorReminderMailQuery, the one query that returns that type.
                this.CreateEntitySet<SendDebtorReminderMailResult>(EntitySetOperations.None);
                // Translation allows edits only.
                this.CreateEntitySet<Translation>(EntitySetOperations.Edit);
            }
        }
    }
}
