namespace WorkBook.Server.Services.Documents {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.Services.Documents;
    
    
    /// <summary>
    /// The 'MailImportDomainContext' DomainContext.
    /// </summary>
    public sealed class MailImportDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportDomainContext"/> class.
        /// </summary>
        public MailImportDomainContext() : 
                this(((DomainClient)(new System.ServiceModel.DomainServices.Client.WebDomainClient<MailImportDomainContext.IMailImportDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Documents-MailImportDomainService.svc", System.UriKind.Relative)))))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportDomainContext"/> class.
        /// </summary>
        public MailImportDomainContext(System.Uri serviceUri) : 
                this(((DomainClient)(new System.ServiceModel.DomainServices.Client.WebDomainClient<MailImportDomainContext.IMailImportDomainServiceContract>(serviceUri))))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportDomainContext"/> class.
        /// </summary>
        public MailImportDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<Job> Jobs {
            // Every set property reads the same container each time it is called. The set instance
            // is created once in the container constructor, so the property returns the same set
            // each time.
            get {
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MailImport"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<MailImport> MailImports {
            // MailImports is the only set allowing add, edit and remove. Pending changes here are
            // sent by SubmitChanges.
            get {
                return base.EntityContainer.GetEntitySet<MailImport>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MailImportAttachment"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<MailImportAttachment> MailImportAttachments {
            get {
                return base.EntityContainer.GetEntitySet<MailImportAttachment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job2"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<Job2> Job2s {
            get {
                return base.EntityContainer.GetEntitySet<Job2>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetMailImportMailAddressListResult"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<GetMailImportMailAddressListResult> GetMailImportMailAddressListResults {
            get {
                return base.EntityContainer.GetEntitySet<GetMailImportMailAddressListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MailImportView"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<MailImportView> MailImportViews {
            // MailImportViews allows edit and remove only. Added entities are rejected.
            get {
                return base.EntityContainer.GetEntitySet<MailImportView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress1"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<Ress1> Ress1s {
            get {
                return base.EntityContainer.GetEntitySet<Ress1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobUltraSimple"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<JobUltraSimple> JobUltraSimples {
            get {
                return base.EntityContainer.GetEntitySet<JobUltraSimple>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeam"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<SysTeam> SysTeams {
            get {
                return base.EntityContainer.GetEntitySet<SysTeam>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TicketCategory"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<TicketCategory> TicketCategories {
            get {
                return base.EntityContainer.GetEntitySet<TicketCategory>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TicketType"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<TicketType> TicketTypes {
            get {
                return base.EntityContainer.GetEntitySet<TicketType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TypeItem"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<TypeItem> TypeItems {
            get {
                return base.EntityContainer.GetEntitySet<TypeItem>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> to query <see cref="Job"/> entities using the 'GetActiveJobsForCustomer' query.
        /// </summary>
        public EntityQuery<Job> GetActiveJobsForCustomerQuery(int resourceId) {
            // The dictionary keys must match the server method's parameter names exactly. They are
            // sent by name, and a misspelt key leaves the server parameter unbound. Adding the
            // same key twice throws ArgumentException.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // ValidateMethod checks the values against the validation attributes of the method
            // named here. The name is this client method, with the Query suffix, not the server
            // operation name used on the next line.
            this.ValidateMethod("GetActiveJobsForCustomerQuery", parameters);
            // The false argument marks the query as having no side effects. The true argument
            // makes it composable, so callers can add Where, OrderBy, Skip and Take before
            // loading, and the server applies them.
            return base.CreateQuery<Job>("GetActiveJobsForCustomer", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{MailImport}"/> to query <see cref="MailImport"/> entities using the 'GetArchivedMailImports' query.
        /// </summary>
        public EntityQuery<MailImport> GetArchivedMailImportsQuery(int refType, int refId) {
            // refType and refId together name the item the mails were archived against. They are
            // the same pair that ArchiveMail and ConvertToConversationComment take.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("GetArchivedMailImportsQuery", parameters);
            return base.CreateQuery<MailImport>("GetArchivedMailImports", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the 'GetAuthers' query.
        /// </summary>
        public EntityQuery<Ress> GetAuthersQuery() {
            // Queries with no parameters pass null for both validation and creation. An empty
            // dictionary is not needed.
            this.ValidateMethod("GetAuthersQuery", null);
            return base.CreateQuery<Ress>("GetAuthers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Cust}"/> to query <see cref="Cust"/> entities using the 'getCust' query.
        /// </summary>
        public EntityQuery<Cust> getCustQuery() {
            // getCust and getCusts both fill the shared Custs set. Loading one merges its entities
            // with whatever the other already loaded, matched by key.
            this.ValidateMethod("getCustQuery", null);
            return base.CreateQuery<Cust>("getCust", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Cust}"/> to query <see cref="Cust"/> entities using the 'getCusts' query.
        /// </summary>
        public EntityQuery<Cust> getCustsQuery() {
            this.ValidateMethod("getCustsQuery", null);
            return base.CreateQuery<Cust>("getCusts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{MailImportAttachment}"/> to query <see cref="MailImportAttachment"/> entities using the 'getEmailAttachmentsBasedOnEmailImportId' query.
        /// </summary>
        public EntityQuery<MailImportAttachment> getEmailAttachmentsBasedOnEmailImportIdQuery(int mailImportId) {
            // Attachments load into MailImportAttachments, which allows add and edit but not
            // remove.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            this.ValidateMethod("getEmailAttachmentsBasedOnEmailImportIdQuery", parameters);
            return base.CreateQuery<MailImportAttachment>("getEmailAttachmentsBasedOnEmailImportId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the 'GetEmployees' query.
        /// </summary>
        public EntityQuery<Ress> GetEmployeesQuery() {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Ress>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job2}"/> to query <see cref="Job2"/> entities using the 'getJobListBasedOnCustomer' query.
        /// </summary>
        public EntityQuery<Job2> getJobListBasedOnCustomerQuery(int custId) {
            // Returns Job2 entities, not Job, so the results land in Job2s, not Jobs.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("getJobListBasedOnCustomerQuery", parameters);
            return base.CreateQuery<Job2>("getJobListBasedOnCustomer", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetMailImportMailAddressListResult}"/> to query <see cref="GetMailImportMailAddressListResult"/> entities using the 'GetMailImportMailAddressListFunction' query.
        /// </summary>
        public EntityQuery<GetMailImportMailAddressListResult> GetMailImportMailAddressListFunctionQuery(int mailImportId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            this.ValidateMethod("GetMailImportMailAddressListFunctionQuery", parameters);
            return base.CreateQuery<GetMailImportMailAddressListResult>("GetMailImportMailAddressListFunction", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{MailImport}"/> to query <see cref="MailImport"/> entities using the 'GetMailImportsForFolder' query.
        /// </summary>
        public EntityQuery<MailImport> GetMailImportsForFolderQuery(int radioId) {
            // radioId selects the folder on the server. The same value feeds both this query and
            // GetMailImportsForFolderViewQuery, which fill different sets.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("radioId", radioId);
            this.ValidateMethod("GetMailImportsForFolderQuery", parameters);
            return base.CreateQuery<MailImport>("GetMailImportsForFolder", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{MailImportView}"/> to query <see cref="MailImportView"/> entities using the 'GetMailImportsForFolderView' query.
        /// </summary>
        public EntityQuery<MailImportView> GetMailImportsForFolderViewQuery(int radioId) {
            // Fills MailImportViews, whose rows can be edited or removed and submitted.
            // RemoveFromMailImportsForFolderView removes rows by id on the server without a
            // submit.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("radioId", radioId);
            this.ValidateMethod("GetMailImportsForFolderViewQuery", parameters);
            return base.CreateQuery<MailImportView>("GetMailImportsForFolderView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress1}"/> to query <see cref="Ress1"/> entities using the 'GetParentResourcesForACB' query.
        /// </summary>
        public EntityQuery<Ress1> GetParentResourcesForACBQuery(int resourceTypeId) {
            // Returns Ress1 entities into Ress1s, separate from the Ress set filled by GetAuthers,
            // GetEmployees and GetRessForContactACB.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceTypeId", resourceTypeId);
            this.ValidateMethod("GetParentResourcesForACBQuery", parameters);
            return base.CreateQuery<Ress1>("GetParentResourcesForACB", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress1}"/> to query <see cref="Ress1"/> entities using the 'getResources' query.
        /// </summary>
        public EntityQuery<Ress1> getResourcesQuery() {
            this.ValidateMethod("getResourcesQuery", null);
            return base.CreateQuery<Ress1>("getResources", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the 'GetRessForContactACB' query.
        /// </summary>
        public EntityQuery<Ress> GetRessForContactACBQuery(int parentResId) {
            // parentResId is the parent resource whose contacts are wanted, for example an id
            // taken from a Ress1 loaded by GetParentResourcesForACBQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentResId", parentResId);
            this.ValidateMethod("GetRessForContactACBQuery", parameters);
            return base.CreateQuery<Ress>("GetRessForContactACB", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobUltraSimple}"/> to query <see cref="JobUltraSimple"/> entities using the 'GetSpecificJobBasedOnJobId' query.
        /// </summary>
        public EntityQuery<JobUltraSimple> GetSpecificJobBasedOnJobIdQuery(int jobId) {
            // Loads into JobUltraSimples. A Job with the same id in Jobs is a separate entity, and
            // changes to one are not reflected in the other.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetSpecificJobBasedOnJobIdQuery", parameters);
            return base.CreateQuery<JobUltraSimple>("GetSpecificJobBasedOnJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{MailImport}"/> to query <see cref="MailImport"/> entities using the 'GetSpecificMailImportFromMailImportId' query.
        /// </summary>
        public EntityQuery<MailImport> GetSpecificMailImportFromMailImportIdQuery(int mailImportId) {
            // Loads a single MailImport by id into the shared MailImports set. If the entity is
            // already tracked, the load's merge option decides whether local edits survive.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            this.ValidateMethod("GetSpecificMailImportFromMailImportIdQuery", parameters);
            return base.CreateQuery<MailImport>("GetSpecificMailImportFromMailImportId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Task}"/> to query <see cref="Task"/> entities using the 'getTasksBasedOnSelectedJob' query.
        /// </summary>
        public EntityQuery<Task> getTasksBasedOnSelectedJobQuery(int jobId) {
            // Fills the shared Tasks set, as GetTasksOnUsersTodoListQuery does. Results from both
            // queries mix in one set, keyed by entity identity.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getTasksBasedOnSelectedJobQuery", parameters);
            return base.CreateQuery<Task>("getTasksBasedOnSelectedJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Task}"/> to query <see cref="Task"/> entities using the 'GetTasksOnUsersTodoList' query.
        /// </summary>
        public EntityQuery<Task> GetTasksOnUsersTodoListQuery() {
            this.ValidateMethod("GetTasksOnUsersTodoListQuery", null);
            return base.CreateQuery<Task>("GetTasksOnUsersTodoList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysTeam}"/> to query <see cref="SysTeam"/> entities using the 'GetTeams' query.
        /// </summary>
        public EntityQuery<SysTeam> GetTeamsQuery() {
            this.ValidateMethod("GetTeamsQuery", null);
            return base.CreateQuery<SysTeam>("GetTeams", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TicketCategory}"/> to query <see cref="TicketCategory"/> entities using the 'GetTicketCategorys' query.
        /// </summary>
        public EntityQuery<TicketCategory> GetTicketCategorysQuery() {
            this.ValidateMethod("GetTicketCategorysQuery", null);
            return base.CreateQuery<TicketCategory>("GetTicketCategorys", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> to query <see cref="Job"/> entities using the 'GetTicketJobs' query.
        /// </summary>
        public EntityQuery<Job> GetTicketJobsQuery() {
            this.ValidateMethod("GetTicketJobsQuery", null);
            return base.CreateQuery<Job>("GetTicketJobs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TicketType}"/> to query <see cref="TicketType"/> entities using the 'GetTicketTypes' query.
        /// </summary>
        public EntityQuery<TicketType> GetTicketTypesQuery() {
            this.ValidateMethod("GetTicketTypesQuery", null);
            return base.CreateQuery<TicketType>("GetTicketTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TypeItem}"/> to query <see cref="TypeItem"/> entities using the 'GetTypeItems' query.
        /// </summary>
        public EntityQuery<TypeItem> GetTypeItemsQuery(int type) {
            // type is sent as the parameter named "type". The server reads it under that name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("type", type);
            this.ValidateMethod("GetTypeItemsQuery", parameters);
            return base.CreateQuery<TypeItem>("GetTypeItems", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the AddMentions operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation AddMentions(System.Nullable<int> convComId, System.Collections.Generic.IEnumerable<string> tempMentions, Action<InvokeOperation> callback, object userState) {
            // Nullable parameters are sent as null when they have no value. The dictionary still
            // needs the key, or the server parameter is left unbound.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("convComId", convComId);
            // tempMentions is serialized when the operation is sent, so changing the sequence
            // after the call but before dispatch can change what is sent.
            parameters.Add("tempMentions", tempMentions);
            this.ValidateMethod("AddMentions", parameters);
            // Invoke operations are passed true for side effects. Unlike the queries, this makes
            // them POST requests, and the base class does not treat them as repeatable reads.
            return base.InvokeOperation("AddMentions", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddMentions operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation AddMentions(System.Nullable<int> convComId, System.Collections.Generic.IEnumerable<string> tempMentions) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("convComId", convComId);
            parameters.Add("tempMentions", tempMentions);
            this.ValidateMethod("AddMentions", parameters);
            // Null callback and user state. Everything else is identical to the overload above, so
            // the two must be kept in step when parameters change.
            return base.InvokeOperation("AddMentions", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the AddMentionsBasedOnConversationId operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation AddMentionsBasedOnConversationId(System.Nullable<int> convId, System.Collections.Generic.IEnumerable<string> tempMentions, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("convId", convId);
            parameters.Add("tempMentions", tempMentions);
            this.ValidateMethod("AddMentionsBasedOnConversationId", parameters);
            return base.InvokeOperation("AddMentionsBasedOnConversationId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddMentionsBasedOnConversationId operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation AddMentionsBasedOnConversationId(System.Nullable<int> convId, System.Collections.Generic.IEnumerable<string> tempMentions) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("convId", convId);
            parameters.Add("tempMentions", tempMentions);
            this.ValidateMethod("AddMentionsBasedOnConversationId", parameters);
            return base.InvokeOperation("AddMentionsBasedOnConversationId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ArchiveMail operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation ArchiveMail(int mailImportId, int refType, int refId, Action<InvokeOperation> callback, object userState) {
            // Archives against the same refType and refId pair used by
            // GetArchivedMailImportsQuery, so those mails show up when that query is run for the
            // same pair.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("ArchiveMail", parameters);
            return base.InvokeOperation("ArchiveMail", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ArchiveMail operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation ArchiveMail(int mailImportId, int refType, int refId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("ArchiveMail", parameters);
            return base.InvokeOperation("ArchiveMail", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConversationCommentDialogRecordSource1 operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>> ConversationCommentDialogRecordSource1(int filterSelection, Action<InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>>> callback, object userState) {
            // filterSelection is an integer code interpreted by the server. The client passes it
            // through unchecked apart from ValidateMethod.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("filterSelection", filterSelection);
            this.ValidateMethod("ConversationCommentDialogRecordSource1", parameters);
            // The generic InvokeOperation overload already returns the typed operation, so no cast
            // is needed here.
            return base.InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>>("ConversationCommentDialogRecordSource1", typeof(System.Collections.Generic.List<ConversationCommentDialogRecord>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConversationCommentDialogRecordSource1 operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>> ConversationCommentDialogRecordSource1(int filterSelection) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("filterSelection", filterSelection);
            this.ValidateMethod("ConversationCommentDialogRecordSource1", parameters);
            // The non-generic base call is given the return type. The object it returns is the
            // typed InvokeOperation, which is why this cast succeeds.
            return ((InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>>)(base.InvokeOperation("ConversationCommentDialogRecordSource1", typeof(System.Collections.Generic.List<ConversationCommentDialogRecord>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConversationCommentDialogRecordSource2 operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>> ConversationCommentDialogRecordSource2(int jobId, Action<InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("ConversationCommentDialogRecordSource2", parameters);
            return base.InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>>("ConversationCommentDialogRecordSource2", typeof(System.Collections.Generic.List<ConversationCommentDialogRecord>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConversationCommentDialogRecordSource2 operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>> ConversationCommentDialogRecordSource2(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("ConversationCommentDialogRecordSource2", parameters);
            return ((InvokeOperation<System.Collections.Generic.List<ConversationCommentDialogRecord>>)(base.InvokeOperation("ConversationCommentDialogRecordSource2", typeof(System.Collections.Generic.List<ConversationCommentDialogRecord>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is sent as is and a converted byte array comes back. The same bytes
            // sent to ConvertTextBytesToUTF8String come back as a string instead.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertToConversationComment operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> ConvertToConversationComment(int mailImportId, int refType, int refId, bool markCommentAsPrivate, bool addMailCcAccountsToConversation, Action<InvokeOperation<int>> callback, object userState) {
            // Returns an int result from the server. The two flags decide whether the comment is
            // private and whether the mail's Cc accounts join the conversation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("markCommentAsPrivate", markCommentAsPrivate);
            parameters.Add("addMailCcAccountsToConversation", addMailCcAccountsToConversation);
            this.ValidateMethod("ConvertToConversationComment", parameters);
            return base.InvokeOperation<int>("ConvertToConversationComment", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertToConversationComment operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> ConvertToConversationComment(int mailImportId, int refType, int refId, bool markCommentAsPrivate, bool addMailCcAccountsToConversation) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("markCommentAsPrivate", markCommentAsPrivate);
            parameters.Add("addMailCcAccountsToConversation", addMailCcAccountsToConversation);
            this.ValidateMethod("ConvertToConversationComment", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("ConvertToConversationComment", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CopyMailImportAttachmentsToConversation operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation CopyMailImportAttachmentsToConversation(int mailImportId, int conversationId, bool setFileNameToIndex, Action<InvokeOperation> callback, object userState) {
            // setFileNameToIndex is passed through to the server as a plain flag.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("conversationId", conversationId);
            parameters.Add("setFileNameToIndex", setFileNameToIndex);
            this.ValidateMethod("CopyMailImportAttachmentsToConversation", parameters);
            return base.InvokeOperation("CopyMailImportAttachmentsToConversation", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyMailImportAttachmentsToConversation operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation CopyMailImportAttachmentsToConversation(int mailImportId, int conversationId, bool setFileNameToIndex) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("conversationId", conversationId);
            parameters.Add("setFileNameToIndex", setFileNameToIndex);
            this.ValidateMethod("CopyMailImportAttachmentsToConversation", parameters);
            return base.InvokeOperation("CopyMailImportAttachmentsToConversation", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CopyNewDocumentToConversation operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation CopyNewDocumentToConversation(int refId, int conversationId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refId", refId);
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("CopyNewDocumentToConversation", parameters);
            return base.InvokeOperation("CopyNewDocumentToConversation", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyNewDocumentToConversation operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation CopyNewDocumentToConversation(int refId, int conversationId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refId", refId);
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("CopyNewDocumentToConversation", parameters);
            return base.InvokeOperation("CopyNewDocumentToConversation", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CreateEmailDraftAttachmentsBasedOnEmailImportId operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation CreateEmailDraftAttachmentsBasedOnEmailImportId(int mailImportId, int draftId, Action<InvokeOperation> callback, object userState) {
            // draftId names an existing draft on the server that receives copies of the mail
            // import's attachments.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("draftId", draftId);
            this.ValidateMethod("CreateEmailDraftAttachmentsBasedOnEmailImportId", parameters);
            return base.InvokeOperation("CreateEmailDraftAttachmentsBasedOnEmailImportId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateEmailDraftAttachmentsBasedOnEmailImportId operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation CreateEmailDraftAttachmentsBasedOnEmailImportId(int mailImportId, int draftId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("draftId", draftId);
            this.ValidateMethod("CreateEmailDraftAttachmentsBasedOnEmailImportId", parameters);
            return base.InvokeOperation("CreateEmailDraftAttachmentsBasedOnEmailImportId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DoUpdateArchiveRefOnMailImportView operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation DoUpdateArchiveRefOnMailImportView(int refId, int mailImportId, int id, Action<InvokeOperation> callback, object userState) {
            // Parameter order here is refId, mailImportId, id. ArchiveMail uses mailImportId,
            // refType, refId. Values are matched by name on the wire, so swapping arguments at the
            // call site goes unnoticed.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refId", refId);
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("id", id);
            this.ValidateMethod("DoUpdateArchiveRefOnMailImportView", parameters);
            return base.InvokeOperation("DoUpdateArchiveRefOnMailImportView", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DoUpdateArchiveRefOnMailImportView operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation DoUpdateArchiveRefOnMailImportView(int refId, int mailImportId, int id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refId", refId);
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("id", id);
            this.ValidateMethod("DoUpdateArchiveRefOnMailImportView", parameters);
            return base.InvokeOperation("DoUpdateArchiveRefOnMailImportView", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is forwarded to the server. Whether a missing setting fails or
            // returns a value there is decided server-side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Same as GetBasicSetting but scoped by compId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetDomainParentResourceIdFunction operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> GetDomainParentResourceIdFunction(string email, Action<InvokeOperation<int>> callback, object userState) {
            // Returns a non-nullable int. When the server has no match, the value that comes back
            // is whatever the server returns, never null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("email", email);
            this.ValidateMethod("GetDomainParentResourceIdFunction", parameters);
            return base.InvokeOperation<int>("GetDomainParentResourceIdFunction", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetDomainParentResourceIdFunction operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> GetDomainParentResourceIdFunction(string email) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("email", email);
            this.ValidateMethod("GetDomainParentResourceIdFunction", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("GetDomainParentResourceIdFunction", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetJobBasedOnTaskId operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Nullable<int>> GetJobBasedOnTaskId(int taskId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // Returns Nullable<int>, so the completed operation's Value can be null when the task
            // has no job.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetJobBasedOnTaskId", parameters);
            return base.InvokeOperation<System.Nullable<int>>("GetJobBasedOnTaskId", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJobBasedOnTaskId operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Nullable<int>> GetJobBasedOnTaskId(int taskId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetJobBasedOnTaskId", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(base.InvokeOperation("GetJobBasedOnTaskId", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetJobSuggestion operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> GetJobSuggestion(int mailImportId, Action<InvokeOperation<int>> callback, object userState) {
            // Returns a single job id suggested for the mail import.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            this.ValidateMethod("GetJobSuggestion", parameters);
            return base.InvokeOperation<int>("GetJobSuggestion", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJobSuggestion operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> GetJobSuggestion(int mailImportId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            this.ValidateMethod("GetJobSuggestion", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("GetJobSuggestion", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMailImportCount operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.IEnumerable<int>> GetMailImportCount(Action<InvokeOperation<System.Collections.Generic.IEnumerable<int>>> callback, object userState) {
            // The result is a sequence of ints, not a single count, so callers must enumerate
            // Value.
            this.ValidateMethod("GetMailImportCount", null);
            return base.InvokeOperation<System.Collections.Generic.IEnumerable<int>>("GetMailImportCount", typeof(System.Collections.Generic.IEnumerable<int>), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMailImportCount operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.IEnumerable<int>> GetMailImportCount() {
            this.ValidateMethod("GetMailImportCount", null);
            return ((InvokeOperation<System.Collections.Generic.IEnumerable<int>>)(base.InvokeOperation("GetMailImportCount", typeof(System.Collections.Generic.IEnumerable<int>), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // The two GetMessageByID variants differ only by lcid, which selects the language of
            // the returned text.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetParentResourceType operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Nullable<int>> GetParentResourceType(System.Nullable<int> parentId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // Both the argument and the result are nullable. Passing null is allowed by the
            // signature and is sent as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentId", parentId);
            this.ValidateMethod("GetParentResourceType", parameters);
            return base.InvokeOperation<System.Nullable<int>>("GetParentResourceType", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetParentResourceType operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Nullable<int>> GetParentResourceType(System.Nullable<int> parentId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentId", parentId);
            this.ValidateMethod("GetParentResourceType", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(base.InvokeOperation("GetParentResourceType", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetPosibleAuthors operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.List<PosibleAuthor>> GetPosibleAuthors(string emailAddress, Action<InvokeOperation<System.Collections.Generic.List<PosibleAuthor>>> callback, object userState) {
            // Returns plain PosibleAuthor objects in a List, not entities, so they are not tracked
            // by any entity set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("emailAddress", emailAddress);
            this.ValidateMethod("GetPosibleAuthors", parameters);
            return base.InvokeOperation<System.Collections.Generic.List<PosibleAuthor>>("GetPosibleAuthors", typeof(System.Collections.Generic.List<PosibleAuthor>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetPosibleAuthors operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.List<PosibleAuthor>> GetPosibleAuthors(string emailAddress) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("emailAddress", emailAddress);
            this.ValidateMethod("GetPosibleAuthors", parameters);
            return ((InvokeOperation<System.Collections.Generic.List<PosibleAuthor>>)(base.InvokeOperation("GetPosibleAuthors", typeof(System.Collections.Generic.List<PosibleAuthor>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // settingId is a setting number read for the given resource. The result is returned as
            // a string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the IsEmailUsedFunction operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation IsEmailUsedFunction(string email, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("email", email);
            this.ValidateMethod("IsEmailUsedFunction", parameters);
            return base.InvokeOperation("IsEmailUsedFunction", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the IsEmailUsedFunction operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation IsEmailUsedFunction(string email) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("email", email);
            this.ValidateMethod("IsEmailUsedFunction", parameters);
            return base.InvokeOperation("IsEmailUsedFunction", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the MailImportConvert2ConversationSP operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<int>>> MailImportConvert2ConversationSP(int mailImportId, bool addMeToConversation, bool includeEmailCCPeopleToConversationIfKnown, string commentText, Action<InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<int>>>> callback, object userState) {
            // Returns a sequence of nullable ints, so callers should expect null elements as well
            // as values.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("addMeToConversation", addMeToConversation);
            parameters.Add("includeEmailCCPeopleToConversationIfKnown", includeEmailCCPeopleToConversationIfKnown);
            // commentText may be null. It is sent as null when it is.
            parameters.Add("commentText", commentText);
            this.ValidateMethod("MailImportConvert2ConversationSP", parameters);
            return base.InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<int>>>("MailImportConvert2ConversationSP", typeof(System.Collections.Generic.IEnumerable<System.Nullable<int>>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MailImportConvert2ConversationSP operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<int>>> MailImportConvert2ConversationSP(int mailImportId, bool addMeToConversation, bool includeEmailCCPeopleToConversationIfKnown, string commentText) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("addMeToConversation", addMeToConversation);
            parameters.Add("includeEmailCCPeopleToConversationIfKnown", includeEmailCCPeopleToConversationIfKnown);
            parameters.Add("commentText", commentText);
            this.ValidateMethod("MailImportConvert2ConversationSP", parameters);
            return ((InvokeOperation<System.Collections.Generic.IEnumerable<System.Nullable<int>>>)(base.InvokeOperation("MailImportConvert2ConversationSP", typeof(System.Collections.Generic.IEnumerable<System.Nullable<int>>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MailImportConvert2Task operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> MailImportConvert2Task(int mailImportId, string taskName, System.Nullable<int> jobId, System.Nullable<int> planId, System.Nullable<int> phaseId, System.Nullable<int> activityId, System.Nullable<int> taskResponsibleId, System.Nullable<int> taskResourceId, System.Nullable<int> priority, System.Nullable<decimal> hours, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> end, System.Nullable<System.DateTime> endTime, System.Nullable<bool> allowUseOffDay, System.Nullable<int> archiveMail, System.Nullable<int> bookingLevel, System.Nullable<bool> forceFullBooking, Action<InvokeOperation<int>> callback, object userState) {
            // Eighteen named values go into the dictionary. Every one must be present even when
            // null, because the server matches arguments by name, not by position.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("taskName", taskName);
            parameters.Add("jobId", jobId);
            parameters.Add("planId", planId);
            parameters.Add("phaseId", phaseId);
            parameters.Add("activityId", activityId);
            parameters.Add("taskResponsibleId", taskResponsibleId);
            parameters.Add("taskResourceId", taskResourceId);
            parameters.Add("priority", priority);
            parameters.Add("hours", hours);
            // Date and time are sent as separate nullable DateTime values for both start and end.
            // How the server combines each pair is not decided here.
            parameters.Add("start", start);
            parameters.Add("startTime", startTime);
            parameters.Add("end", end);
            parameters.Add("endTime", endTime);
            parameters.Add("allowUseOffDay", allowUseOffDay);
            // archiveMail is a Nullable<int> here but a bool in MailImportConvert2Ticket. Callers
            // must pass the type each signature expects.
            parameters.Add("archiveMail", archiveMail);
            parameters.Add("bookingLevel", bookingLevel);
            parameters.Add("forceFullBooking", forceFullBooking);
            this.ValidateMethod("MailImportConvert2Task", parameters);
            // Returns an int from the server.
            return base.InvokeOperation<int>("MailImportConvert2Task", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MailImportConvert2Task operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> MailImportConvert2Task(int mailImportId, string taskName, System.Nullable<int> jobId, System.Nullable<int> planId, System.Nullable<int> phaseId, System.Nullable<int> activityId, System.Nullable<int> taskResponsibleId, System.Nullable<int> taskResourceId, System.Nullable<int> priority, System.Nullable<decimal> hours, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> end, System.Nullable<System.DateTime> endTime, System.Nullable<bool> allowUseOffDay, System.Nullable<int> archiveMail, System.Nullable<int> bookingLevel, System.Nullable<bool> forceFullBooking) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("taskName", taskName);
            parameters.Add("jobId", jobId);
            parameters.Add("planId", planId);
            parameters.Add("phaseId", phaseId);
            parameters.Add("activityId", activityId);
            parameters.Add("taskResponsibleId", taskResponsibleId);
            parameters.Add("taskResourceId", taskResourceId);
            parameters.Add("priority", priority);
            parameters.Add("hours", hours);
            parameters.Add("start", start);
            parameters.Add("startTime", startTime);
            parameters.Add("end", end);
            parameters.Add("endTime", endTime);
            parameters.Add("allowUseOffDay", allowUseOffDay);
            parameters.Add("archiveMail", archiveMail);
            parameters.Add("bookingLevel", bookingLevel);
            parameters.Add("forceFullBooking", forceFullBooking);
            this.ValidateMethod("MailImportConvert2Task", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("MailImportConvert2Task", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MailImportConvert2Ticket operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<MailImportConvert2TicketResult> MailImportConvert2Ticket(int mailImportId, string taskName, System.Nullable<int> jobId, System.Nullable<int> planId, System.Nullable<int> phaseId, System.Nullable<int> activityId, System.Nullable<int> taskResponsibleId, System.Nullable<int> taskResourceId, System.Nullable<int> priority, System.Nullable<decimal> hours, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> end, System.Nullable<System.DateTime> endTime, System.Nullable<bool> allowUseOffDay, bool archiveMail, int ticketCategoryId, int ticketTypeId, string conversationComment, int teamId, System.Nullable<int> ticketAuthorResourceId, bool addMailCC, System.Nullable<int> assignedResourceId, System.Nullable<int> serviceLineId, System.Nullable<int> bookingLevel, System.Nullable<bool> forceFullBooking, System.Nullable<int> ticketStatusId, string documentHtml, Action<InvokeOperation<MailImportConvert2TicketResult>> callback, object userState) {
            // Ticket creation reuses the task fields and adds ticket-specific ones.
            // ticketCategoryId, ticketTypeId and teamId are non-nullable, so a value must always
            // be supplied.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("taskName", taskName);
            parameters.Add("jobId", jobId);
            parameters.Add("planId", planId);
            parameters.Add("phaseId", phaseId);
            parameters.Add("activityId", activityId);
            parameters.Add("taskResponsibleId", taskResponsibleId);
            parameters.Add("taskResourceId", taskResourceId);
            parameters.Add("priority", priority);
            parameters.Add("hours", hours);
            parameters.Add("start", start);
            parameters.Add("startTime", startTime);
            parameters.Add("end", end);
            parameters.Add("endTime", endTime);
            parameters.Add("allowUseOffDay", allowUseOffDay);
            parameters.Add("archiveMail", archiveMail);
            parameters.Add("ticketCategoryId", ticketCategoryId);
            parameters.Add("ticketTypeId", ticketTypeId);
            parameters.Add("conversationComment", conversationComment);
            parameters.Add("teamId", teamId);
            parameters.Add("ticketAuthorResourceId", ticketAuthorResourceId);
            parameters.Add("addMailCC", addMailCC);
            parameters.Add("assignedResourceId", assignedResourceId);
            parameters.Add("serviceLineId", serviceLineId);
            parameters.Add("bookingLevel", bookingLevel);
            parameters.Add("forceFullBooking", forceFullBooking);
            parameters.Add("ticketStatusId", ticketStatusId);
            // documentHtml is sent in the request body, which is a POST for invoke operations, so
            // its length is not limited by URL size.
            parameters.Add("documentHtml", documentHtml);
            this.ValidateMethod("MailImportConvert2Ticket", parameters);
            // The result is a MailImportConvert2TicketResult object rather than a bare id.
            return base.InvokeOperation<MailImportConvert2TicketResult>("MailImportConvert2Ticket", typeof(MailImportConvert2TicketResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MailImportConvert2Ticket operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<MailImportConvert2TicketResult> MailImportConvert2Ticket(int mailImportId, string taskName, System.Nullable<int> jobId, System.Nullable<int> planId, System.Nullable<int> phaseId, System.Nullable<int> activityId, System.Nullable<int> taskResponsibleId, System.Nullable<int> taskResourceId, System.Nullable<int> priority, System.Nullable<decimal> hours, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> end, System.Nullable<System.DateTime> endTime, System.Nullable<bool> allowUseOffDay, bool archiveMail, int ticketCategoryId, int ticketTypeId, string conversationComment, int teamId, System.Nullable<int> ticketAuthorResourceId, bool addMailCC, System.Nullable<int> assignedResourceId, System.Nullable<int> serviceLineId, System.Nullable<int> bookingLevel, System.Nullable<bool> forceFullBooking, System.Nullable<int> ticketStatusId, string documentHtml) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("taskName", taskName);
            parameters.Add("jobId", jobId);
            parameters.Add("planId", planId);
            parameters.Add("phaseId", phaseId);
            parameters.Add("activityId", activityId);
            parameters.Add("taskResponsibleId", taskResponsibleId);
            parameters.Add("taskResourceId", taskResourceId);
            parameters.Add("priority", priority);
            parameters.Add("hours", hours);
            parameters.Add("start", start);
            parameters.Add("startTime", startTime);
            parameters.Add("end", end);
            parameters.Add("endTime", endTime);
            parameters.Add("allowUseOffDay", allowUseOffDay);
            parameters.Add("archiveMail", archiveMail);
            parameters.Add("ticketCategoryId", ticketCategoryId);
            parameters.Add("ticketTypeId", ticketTypeId);
            parameters.Add("conversationComment", conversationComment);
            parameters.Add("teamId", teamId);
            parameters.Add("ticketAuthorResourceId", ticketAuthorResourceId);
            parameters.Add("addMailCC", addMailCC);
            parameters.Add("assignedResourceId", assignedResourceId);
            parameters.Add("serviceLineId", serviceLineId);
            parameters.Add("bookingLevel", bookingLevel);
            parameters.Add("forceFullBooking", forceFullBooking);
            parameters.Add("ticketStatusId", ticketStatusId);
            parameters.Add("documentHtml", documentHtml);
            this.ValidateMethod("MailImportConvert2Ticket", parameters);
            return ((InvokeOperation<MailImportConvert2TicketResult>)(base.InvokeOperation("MailImportConvert2Ticket", typeof(MailImportConvert2TicketResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MailImportConvert2TicketAuto operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<MailImportConvert2TicketAutoResult> MailImportConvert2TicketAuto(System.Nullable<System.DateTime> MailDateReceived, string MailFromEmail, string MailFromDisplayName, string MailSubject, string BodyPlainText, System.Nullable<int> MailPriority, string MailToEmail, string MailToDisplay, string MailCcDisplay, System.Nullable<int> ServiceLineId, System.Nullable<int> FailoverJobId, int FailoverAuthorParentResourceId, System.Nullable<int> AssignedResourceId, System.Nullable<int> TicketAuthorResourceId, System.Nullable<int> TicketStatusId, int TicketCategoryId, int TicketTypeId, System.Nullable<decimal> Hours, System.Nullable<int> slaDays, System.Nullable<int> TaskPriority, Action<InvokeOperation<MailImportConvert2TicketAutoResult>> callback, object userState) {
            // Unlike the other convert operations, this one takes the mail's fields directly
            // instead of a mailImportId. The server does not need a stored mail import to run it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("MailDateReceived", MailDateReceived);
            parameters.Add("MailFromEmail", MailFromEmail);
            parameters.Add("MailFromDisplayName", MailFromDisplayName);
            parameters.Add("MailSubject", MailSubject);
            parameters.Add("BodyPlainText", BodyPlainText);
            parameters.Add("MailPriority", MailPriority);
            parameters.Add("MailToEmail", MailToEmail);
            parameters.Add("MailToDisplay", MailToDisplay);
            parameters.Add("MailCcDisplay", MailCcDisplay);
            parameters.Add("ServiceLineId", ServiceLineId);
            parameters.Add("FailoverJobId", FailoverJobId);
            // FailoverAuthorParentResourceId is non-nullable, while FailoverJobId is nullable. A
            // value must always be given for the author parent.
            parameters.Add("FailoverAuthorParentResourceId", FailoverAuthorParentResourceId);
            parameters.Add("AssignedResourceId", AssignedResourceId);
            parameters.Add("TicketAuthorResourceId", TicketAuthorResourceId);
            parameters.Add("TicketStatusId", TicketStatusId);
            parameters.Add("TicketCategoryId", TicketCategoryId);
            parameters.Add("TicketTypeId", TicketTypeId);
            // Hours is a nullable decimal, so fractions such as 1.5 are kept exactly on the wire.
            parameters.Add("Hours", Hours);
            parameters.Add("slaDays", slaDays);
            parameters.Add("TaskPriority", TaskPriority);
            this.ValidateMethod("MailImportConvert2TicketAuto", parameters);
            return base.InvokeOperation<MailImportConvert2TicketAutoResult>("MailImportConvert2TicketAuto", typeof(MailImportConvert2TicketAutoResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MailImportConvert2TicketAuto operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<MailImportConvert2TicketAutoResult> MailImportConvert2TicketAuto(System.Nullable<System.DateTime> MailDateReceived, string MailFromEmail, string MailFromDisplayName, string MailSubject, string BodyPlainText, System.Nullable<int> MailPriority, string MailToEmail, string MailToDisplay, string MailCcDisplay, System.Nullable<int> ServiceLineId, System.Nullable<int> FailoverJobId, int FailoverAuthorParentResourceId, System.Nullable<int> AssignedResourceId, System.Nullable<int> TicketAuthorResourceId, System.Nullable<int> TicketStatusId, int TicketCategoryId, int TicketTypeId, System.Nullable<decimal> Hours, System.Nullable<int> slaDays, System.Nullable<int> TaskPriority) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("MailDateReceived", MailDateReceived);
            parameters.Add("MailFromEmail", MailFromEmail);
            parameters.Add("MailFromDisplayName", MailFromDisplayName);
            parameters.Add("MailSubject", MailSubject);
            parameters.Add("BodyPlainText", BodyPlainText);
            parameters.Add("MailPriority", MailPriority);
            parameters.Add("MailToEmail", MailToEmail);
            parameters.Add("MailToDisplay", MailToDisplay);
            parameters.Add("MailCcDisplay", MailCcDisplay);
            parameters.Add("ServiceLineId", ServiceLineId);
            parameters.Add("FailoverJobId", FailoverJobId);
            parameters.Add("FailoverAuthorParentResourceId", FailoverAuthorParentResourceId);
            parameters.Add("AssignedResourceId", AssignedResourceId);
            parameters.Add("TicketAuthorResourceId", TicketAuthorResourceId);
            parameters.Add("TicketStatusId", TicketStatusId);
            parameters.Add("TicketCategoryId", TicketCategoryId);
            parameters.Add("TicketTypeId", TicketTypeId);
            parameters.Add("Hours", Hours);
            parameters.Add("slaDays", slaDays);
            parameters.Add("TaskPriority", TaskPriority);
            this.ValidateMethod("MailImportConvert2TicketAuto", parameters);
            return ((InvokeOperation<MailImportConvert2TicketAutoResult>)(base.InvokeOperation("MailImportConvert2TicketAuto", typeof(MailImportConvert2TicketAutoResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MailImportRecognitionAddRule operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation MailImportRecognitionAddRule(string RecognitionMailFrom, string RecognitionFromMailDomain, string RecognitionToFrom, System.Nullable<int> RecognitionPriority, System.Nullable<int> JobId, System.Nullable<int> ParentResourceId, System.Nullable<int> TaskResponsibleId, System.Nullable<int> AssignedResourceId, System.Nullable<int> AdditionalApproverResourceId, System.Nullable<int> ServiceLineId, System.Nullable<int> TicketTypeId, System.Nullable<int> TicketCategoryId, System.Nullable<int> TicketStatusId, System.Nullable<int> TicketAuthorResourceId, System.Nullable<int> TaskPriorityId, System.Nullable<int> TeamId, System.Nullable<decimal> BookingHours, System.Nullable<int> SlaDays, string RecognitionSubject, bool IsActive, Action<InvokeOperation> callback, object userState) {
            // Adds a recognition rule from twenty named values. Only IsActive and the strings are
            // not nullable, and the strings may still be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecognitionMailFrom", RecognitionMailFrom);
            parameters.Add("RecognitionFromMailDomain", RecognitionFromMailDomain);
            parameters.Add("RecognitionToFrom", RecognitionToFrom);
            parameters.Add("RecognitionPriority", RecognitionPriority);
            parameters.Add("JobId", JobId);
            parameters.Add("ParentResourceId", ParentResourceId);
            parameters.Add("TaskResponsibleId", TaskResponsibleId);
            parameters.Add("AssignedResourceId", AssignedResourceId);
            parameters.Add("AdditionalApproverResourceId", AdditionalApproverResourceId);
            parameters.Add("ServiceLineId", ServiceLineId);
            parameters.Add("TicketTypeId", TicketTypeId);
            parameters.Add("TicketCategoryId", TicketCategoryId);
            parameters.Add("TicketStatusId", TicketStatusId);
            parameters.Add("TicketAuthorResourceId", TicketAuthorResourceId);
            parameters.Add("TaskPriorityId", TaskPriorityId);
            parameters.Add("TeamId", TeamId);
            parameters.Add("BookingHours", BookingHours);
            parameters.Add("SlaDays", SlaDays);
            parameters.Add("RecognitionSubject", RecognitionSubject);
            parameters.Add("IsActive", IsActive);
            this.ValidateMethod("MailImportRecognitionAddRule", parameters);
            return base.InvokeOperation("MailImportRecognitionAddRule", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MailImportRecognitionAddRule operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation MailImportRecognitionAddRule(string RecognitionMailFrom, string RecognitionFromMailDomain, string RecognitionToFrom, System.Nullable<int> RecognitionPriority, System.Nullable<int> JobId, System.Nullable<int> ParentResourceId, System.Nullable<int> TaskResponsibleId, System.Nullable<int> AssignedResourceId, System.Nullable<int> AdditionalApproverResourceId, System.Nullable<int> ServiceLineId, System.Nullable<int> TicketTypeId, System.Nullable<int> TicketCategoryId, System.Nullable<int> TicketStatusId, System.Nullable<int> TicketAuthorResourceId, System.Nullable<int> TaskPriorityId, System.Nullable<int> TeamId, System.Nullable<decimal> BookingHours, System.Nullable<int> SlaDays, string RecognitionSubject, bool IsActive) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecognitionMailFrom", RecognitionMailFrom);
            parameters.Add("RecognitionFromMailDomain", RecognitionFromMailDomain);
            parameters.Add("RecognitionToFrom", RecognitionToFrom);
            parameters.Add("RecognitionPriority", RecognitionPriority);
            parameters.Add("JobId", JobId);
            parameters.Add("ParentResourceId", ParentResourceId);
            parameters.Add("TaskResponsibleId", TaskResponsibleId);
            parameters.Add("AssignedResourceId", AssignedResourceId);
            parameters.Add("AdditionalApproverResourceId", AdditionalApproverResourceId);
            parameters.Add("ServiceLineId", ServiceLineId);
            parameters.Add("TicketTypeId", TicketTypeId);
            parameters.Add("TicketCategoryId", TicketCategoryId);
            parameters.Add("TicketStatusId", TicketStatusId);
            parameters.Add("TicketAuthorResourceId", TicketAuthorResourceId);
            parameters.Add("TaskPriorityId", TaskPriorityId);
            parameters.Add("TeamId", TeamId);
            parameters.Add("BookingHours", BookingHours);
            parameters.Add("SlaDays", SlaDays);
            parameters.Add("RecognitionSubject", RecognitionSubject);
            parameters.Add("IsActive", IsActive);
            this.ValidateMethod("MailImportRecognitionAddRule", parameters);
            return base.InvokeOperation("MailImportRecognitionAddRule", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the RemoveFromMailImportsForFolderView operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation RemoveFromMailImportsForFolderView(System.Collections.Generic.IEnumerable<int> mailImportIds, Action<InvokeOperation> callback, object userState) {
            // mailImportIds is sent as a sequence. An empty sequence is still a valid call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportIds", mailImportIds);
            this.ValidateMethod("RemoveFromMailImportsForFolderView", parameters);
            return base.InvokeOperation("RemoveFromMailImportsForFolderView", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RemoveFromMailImportsForFolderView operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation RemoveFromMailImportsForFolderView(System.Collections.Generic.IEnumerable<int> mailImportIds) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportIds", mailImportIds);
            this.ValidateMethod("RemoveFromMailImportsForFolderView", parameters);
            return base.InvokeOperation("RemoveFromMailImportsForFolderView", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ResContactCreateFromMailSP operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> ResContactCreateFromMailSP(System.Nullable<int> mailImportId, System.Nullable<int> ressId, Action<InvokeOperation<int>> callback, object userState) {
            // Both arguments are nullable and are sent as null when missing. The int result comes
            // from the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("ressId", ressId);
            this.ValidateMethod("ResContactCreateFromMailSP", parameters);
            return base.InvokeOperation<int>("ResContactCreateFromMailSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResContactCreateFromMailSP operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<int> ResContactCreateFromMailSP(System.Nullable<int> mailImportId, System.Nullable<int> ressId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("ressId", ressId);
            this.ValidateMethod("ResContactCreateFromMailSP", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("ResContactCreateFromMailSP", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SendTicketMail operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation SendTicketMail(int ticketId, Action<InvokeOperation> callback, object userState) {
            // Takes a ticket id and sends mail from the server. It has no return value, so success
            // is known only from the operation completing without an error.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("SendTicketMail", parameters);
            return base.InvokeOperation("SendTicketMail", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SendTicketMail operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation SendTicketMail(int ticketId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("SendTicketMail", parameters);
            return base.InvokeOperation("SendTicketMail", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SetPrivateCheckboxBasedOnRessType operation.
        /// </summary>
        /// <param name="callback">Callback invoked on completion of the operation.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<bool> SetPrivateCheckboxBasedOnRessType(int ressId, Action<InvokeOperation<bool>> callback, object userState) {
            // Returns a bool. Despite the name, the client only reads the result; nothing is set
            // on the client by this call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("SetPrivateCheckboxBasedOnRessType", parameters);
            return base.InvokeOperation<bool>("SetPrivateCheckboxBasedOnRessType", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SetPrivateCheckboxBasedOnRessType operation.
        /// </summary>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance representing the service operation invocation. Final results can be retrieved from the <see cref="OperationBase.Value"/> property once the operation has completed.</returns>
        public InvokeOperation<bool> SetPrivateCheckboxBasedOnRessType(int ressId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("SetPrivateCheckboxBasedOnRessType", parameters);
            return ((InvokeOperation<bool>)(base.InvokeOperation("SetPrivateCheckboxBasedOnRessType", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the DomainContext's underlying <see cref="EntityContainer"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Every EntitySet
            // property above reads from the container returned here, so a type missing from it
            // makes GetEntitySet throw.
            return new MailImportDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The EntityContainer holding the entity sets of the MailImportDomainContext.
        /// </summary>
        internal sealed class MailImportDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Entity set permissions here decide what SubmitChanges may send. A set registered
            /// with None is read-only on the client, so adding, editing or removing one of its
            /// entities fails before anything reaches the server.
            /// </summary>
            public MailImportDomainContextEntityContainer() {
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                // Address list results are editable even though they come from a function query.
                // Adding or removing them is still refused.
                this.CreateEntitySet<GetMailImportMailAddressListResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<Job2>(EntitySetOperations.None);
                this.CreateEntitySet<JobUltraSimple>(EntitySetOperations.None);
                // MailImport is the only set open to add, edit and remove, so it is the one type
                // whose full lifecycle can go through SubmitChanges.
                this.CreateEntitySet<MailImport>(EntitySetOperations.All);
                // Attachments can be added and edited but not removed. Removing one from the set
                // and then submitting is rejected on the client.
                this.CreateEntitySet<MailImportAttachment>((EntitySetOperations.Add | EntitySetOperations.Edit));
                // MailImportReceiver, RessProjekter and RichTextStorage have no public set
                // property on the context. They are still registered so that entities reached
                // through associations of loaded entities have a set to attach to. Removing a line
                // here breaks loading of any query whose results include that type.
                this.CreateEntitySet<MailImportReceiver>(EntitySetOperations.None);
                // View rows can be edited or removed but never added. Rows only enter this set
                // through GetMailImportsForFolderView.
                this.CreateEntitySet<MailImportView>((EntitySetOperations.Edit | EntitySetOperations.Remove));
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<Ress1>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<RichTextStorage>(EntitySetOperations.None);
                this.CreateEntitySet<SysTeam>(EntitySetOperations.None);
                this.CreateEntitySet<Task>(EntitySetOperations.None);
                this.CreateEntitySet<TicketCategory>(EntitySetOperations.None);
                this.CreateEntitySet<TicketType>(EntitySetOperations.None);
                this.CreateEntitySet<TypeItem>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract for the MailImportDomainService service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMailImportDomainServiceContract {
            
            /// <summary>
            /// Every Action and ReplyAction follows the service's namespace plus the operation
            /// name, with a Response suffix for replies. Renaming an operation on one side only
            /// breaks message dispatch.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/AddMentions", ReplyAction="http://tempuri.org/MailImportDomainService/AddMentionsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/AddMentionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddMentions(System.Nullable<int> convComId, System.Collections.Generic.IEnumerable<string> tempMentions, System.AsyncCallback callback, object asyncState);
            
            void EndAddMentions(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/AddMentionsBasedOnConversationId", ReplyAction="http://tempuri.org/MailImportDomainService/AddMentionsBasedOnConversationIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/AddMentionsBasedOnConversationIdDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddMentionsBasedOnConversationId(System.Nullable<int> convId, System.Collections.Generic.IEnumerable<string> tempMentions, System.AsyncCallback callback, object asyncState);
            
            void EndAddMentionsBasedOnConversationId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/ArchiveMail", ReplyAction="http://tempuri.org/MailImportDomainService/ArchiveMailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/ArchiveMailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArchiveMail(int mailImportId, int refType, int refId, System.AsyncCallback callback, object asyncState);
            
            void EndArchiveMail(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/ConversationCommentDialogRecordSource1", ReplyAction="http://tempuri.org/MailImportDomainService/ConversationCommentDialogRecordSource1Response" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/ConversationCommentDialogRecordSource1Domain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConversationCommentDialogRecordSource1(int filterSelection, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The list is deserialized as plain objects, not entities.
            /// </summary>
            System.Collections.Generic.List<ConversationCommentDialogRecord> EndConversationCommentDialogRecordSource1(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/ConversationCommentDialogRecordSource2", ReplyAction="http://tempuri.org/MailImportDomainService/ConversationCommentDialogRecordSource2Response" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/ConversationCommentDialogRecordSource2Domain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConversationCommentDialogRecordSource2(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.List<ConversationCommentDialogRecord> EndConversationCommentDialogRecordSource2(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MailImportDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MailImportDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/ConvertToConversationComment", ReplyAction="http://tempuri.org/MailImportDomainService/ConvertToConversationCommentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/ConvertToConversationCommentDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertToConversationComment(int mailImportId, int refType, int refId, bool markCommentAsPrivate, bool addMailCcAccountsToConversation, System.AsyncCallback callback, object asyncState);
            
            int EndConvertToConversationComment(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/CopyMailImportAttachmentsToConversation", ReplyAction="http://tempuri.org/MailImportDomainService/CopyMailImportAttachmentsToConversation" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/CopyMailImportAttachmentsToConversat" +
                "ionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyMailImportAttachmentsToConversation(int mailImportId, int conversationId, bool setFileNameToIndex, System.AsyncCallback callback, object asyncState);
            
            void EndCopyMailImportAttachmentsToConversation(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/CopyNewDocumentToConversation", ReplyAction="http://tempuri.org/MailImportDomainService/CopyNewDocumentToConversationResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/CopyNewDocumentToConversationDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyNewDocumentToConversation(int refId, int conversationId, System.AsyncCallback callback, object asyncState);
            
            void EndCopyNewDocumentToConversation(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/CreateEmailDraftAttachmentsBasedOnEmailImportId", ReplyAction="http://tempuri.org/MailImportDomainService/CreateEmailDraftAttachmentsBasedOnEmailIm" +
                "portIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/CreateEmailDraftAttachmentsBasedO" +
                "nEmailImportIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateEmailDraftAttachmentsBasedOnEmailImportId(int mailImportId, int draftId, System.AsyncCallback callback, object asyncState);
            
            void EndCreateEmailDraftAttachmentsBasedOnEmailImportId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/DoUpdateArchiveRefOnMailImportView", ReplyAction="http://tempuri.org/MailImportDomainService/DoUpdateArchiveRefOnMailImportViewResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/DoUpdateArchiveRefOnMailImportView" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoUpdateArchiveRefOnMailImportView(int refId, int mailImportId, int id, System.AsyncCallback callback, object asyncState);
            
            void EndDoUpdateArchiveRefOnMailImportView(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this query an HTTP GET, so its parameters travel in the query string.
            /// Every operation in this contract that returns a QueryResult is marked this way.
            /// Operations without WebGet are posted.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetActiveJobsForCustomer", ReplyAction="http://tempuri.org/MailImportDomainService/GetActiveJobsForCustomerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetActiveJobsForCustomerDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActiveJobsForCustomer(int resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the entities and, when requested, the total count. The base
            /// context unpacks it into the entity sets.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetActiveJobsForCustomer(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetArchivedMailImports", ReplyAction="http://tempuri.org/MailImportDomainService/GetArchivedMailImportsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetArchivedMailImportsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArchivedMailImports(int refType, int refId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<MailImport> EndGetArchivedMailImports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetAuthers", ReplyAction="http://tempuri.org/MailImportDomainService/GetAuthersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetAuthersDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAuthers(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetAuthers(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MailImportDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetBasicSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MailImportDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetCompanySettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/getCust", ReplyAction="http://tempuri.org/MailImportDomainService/getCustResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/getCustDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetCust(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndgetCust(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/getCusts", ReplyAction="http://tempuri.org/MailImportDomainService/getCustsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/getCustsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetCusts(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndgetCusts(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetDomainParentResourceIdFunction", ReplyAction="http://tempuri.org/MailImportDomainService/GetDomainParentResourceIdFunctionResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetDomainParentResourceIdFunctio" +
                "nDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDomainParentResourceIdFunction(string email, System.AsyncCallback callback, object asyncState);
            
            int EndGetDomainParentResourceIdFunction(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/getEmailAttachmentsBasedOnEmailImportId", ReplyAction="http://tempuri.org/MailImportDomainService/getEmailAttachmentsBasedOnEmailImportIdRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/getEmailAttachmentsBasedOnEmailI" +
                "mportIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetEmailAttachmentsBasedOnEmailImportId(int mailImportId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<MailImportAttachment> EndgetEmailAttachmentsBasedOnEmailImportId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetEmployees", ReplyAction="http://tempuri.org/MailImportDomainService/GetEmployeesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetEmployeesDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetEmployees(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetJobBasedOnTaskId", ReplyAction="http://tempuri.org/MailImportDomainService/GetJobBasedOnTaskIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetJobBasedOnTaskIdDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobBasedOnTaskId(int taskId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<int> EndGetJobBasedOnTaskId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/getJobListBasedOnCustomer", ReplyAction="http://tempuri.org/MailImportDomainService/getJobListBasedOnCustomerResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/getJobListBasedOnCu" +
                "stomerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetJobListBasedOnCustomer(int custId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Job2> EndgetJobListBasedOnCustomer(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetJobSuggestion", ReplyAction="http://tempuri.org/MailImportDomainService/GetJobSuggestionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetJobSuggestionDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobSuggestion(int mailImportId, System.AsyncCallback callback, object asyncState);
            
            int EndGetJobSuggestion(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetMailImportCount", ReplyAction="http://tempuri.org/MailImportDomainService/GetMailImportCountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetMailImportCountDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMailImportCount(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The count comes back as a sequence of ints, matching GetMailImportCount on the
            /// context.
            /// </summary>
            System.Collections.Generic.IEnumerable<int> EndGetMailImportCount(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetMailImportMailAddressListFunction", ReplyAction="http://tempuri.org/MailImportDomainService/GetMailImportMailAddressListFunctionR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetMailImportMailAddressListFu" +
                "nctionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMailImportMailAddressListFunction(int mailImportId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetMailImportMailAddressListResult> EndGetMailImportMailAddressListFunction(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetMailImportsForFolder", ReplyAction="http://tempuri.org/MailImportDomainService/GetMailImportsForFolderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetMailImportsForFolderDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMailImportsForFolder(int radioId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<MailImport> EndGetMailImportsForFolder(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetMailImportsForFolderView", ReplyAction="http://tempuri.org/MailImportDomainService/GetMailImportsForFolderViewResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetMailImportsForFolder" +
                "ViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMailImportsForFolderView(int radioId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<MailImportView> EndGetMailImportsForFolderView(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MailImportDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetMessageByIDDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MailImportDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetMessageByIDWithLci" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetParentResourcesForACB", ReplyAction="http://tempuri.org/MailImportDomainService/GetParentResourcesForACBResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetParentResourcesForA" +
                "CBDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParentResourcesForACB(int resourceTypeId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress1> EndGetParentResourcesForACB(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetParentResourceType", ReplyAction="http://tempuri.org/MailImportDomainService/GetParentResourceTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetParentResourceType" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParentResourceType(System.Nullable<int> parentId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<int> EndGetParentResourceType(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetPosibleAuthors", ReplyAction="http://tempuri.org/MailImportDomainService/GetPosibleAuthorsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetPosibleAuthorsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPosibleAuthors(string emailAddress, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.List<PosibleAuthor> EndGetPosibleAuthors(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/getResources", ReplyAction="http://tempuri.org/MailImportDomainService/getResourcesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/getResourcesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetResources(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress1> EndgetResources(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MailImportDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetResourceSettingDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetRessForContactACB", ReplyAction="http://tempuri.org/MailImportDomainService/GetRessForContactACBResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetRessForContactACBDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessForContactACB(int parentResId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessForContactACB(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetSpecificJobBasedOnJobId", ReplyAction="http://tempuri.org/MailImportDomainService/GetSpecificJobBasedOnJobIdResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetSpecificJobBasedOnJ" +
                "obIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSpecificJobBasedOnJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobUltraSimple> EndGetSpecificJobBasedOnJobId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetSpecificMailImportFromMailImportId", ReplyAction="http://tempuri.org/MailImportDomainService/GetSpecificMailImportFromMailImportIdRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetSpecificMailImportFr" +
                "omMailImportIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSpecificMailImportFromMailImportId(int mailImportId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<MailImport> EndGetSpecificMailImportFromMailImportId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/getTasksBasedOnSelectedJob", ReplyAction="http://tempuri.org/MailImportDomainService/getTasksBasedOnSelectedJobResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/getTasksBasedOnSelecte" +
                "dJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetTasksBasedOnSelectedJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndgetTasksBasedOnSelectedJob(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetTasksOnUsersTodoList", ReplyAction="http://tempuri.org/MailImportDomainService/GetTasksOnUsersTodoListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetTasksOnUsersTodo" +
                "ListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTasksOnUsersTodoList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTasksOnUsersTodoList(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetTeams", ReplyAction="http://tempuri.org/MailImportDomainService/GetTeamsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetTeamsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTeams(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SysTeam> EndGetTeams(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetTicketCategorys", ReplyAction="http://tempuri.org/MailImportDomainService/GetTicketCategorysResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetTicketCategorysDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTicketCategorys(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TicketCategory> EndGetTicketCategorys(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetTicketJobs", ReplyAction="http://tempuri.org/MailImportDomainService/GetTicketJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetTicketJobsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTicketJobs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetTicketJobs(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetTicketTypes", ReplyAction="http://tempuri.org/MailImportDomainService/GetTicketTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetTicketTypesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTicketTypes(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TicketType> EndGetTicketTypes(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/GetTypeItems", ReplyAction="http://tempuri.org/MailImportDomainService/GetTypeItemsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/GetTypeItemsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTypeItems(int type, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TypeItem> EndGetTypeItems(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/IsEmailUsedFunction", ReplyAction="http://tempuri.org/MailImportDomainService/IsEmailUsedFunctionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/IsEmailUsedFunctionDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsEmailUsedFunction(string email, System.AsyncCallback callback, object asyncState);
            
            void EndIsEmailUsedFunction(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/MailImportConvert2ConversationSP", ReplyAction="http://tempuri.org/MailImportDomainService/MailImportConvert2ConversationSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/MailImportConvert2Convers" +
                "ationSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMailImportConvert2ConversationSP(int mailImportId, bool addMeToConversation, bool includeEmailCCPeopleToConversationIfKnown, string commentText, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.Nullable<int>> EndMailImportConvert2ConversationSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/MailImportConvert2Task", ReplyAction="http://tempuri.org/MailImportDomainService/MailImportConvert2TaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/MailImportConvert2Task" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMailImportConvert2Task(int mailImportId, string taskName, System.Nullable<int> jobId, System.Nullable<int> planId, System.Nullable<int> phaseId, System.Nullable<int> activityId, System.Nullable<int> taskResponsibleId, System.Nullable<int> taskResourceId, System.Nullable<int> priority, System.Nullable<decimal> hours, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> end, System.Nullable<System.DateTime> endTime, System.Nullable<bool> allowUseOffDay, System.Nullable<int> archiveMail, System.Nullable<int> bookingLevel, System.Nullable<bool> forceFullBooking, System.AsyncCallback callback, object asyncState);
            
            int EndMailImportConvert2Task(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/MailImportConvert2Ticket", ReplyAction="http://tempuri.org/MailImportDomainService/MailImportConvert2TicketResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/MailImportConvert2Ticket" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMailImportConvert2Ticket(int mailImportId, string taskName, System.Nullable<int> jobId, System.Nullable<int> planId, System.Nullable<int> phaseId, System.Nullable<int> activityId, System.Nullable<int> taskResponsibleId, System.Nullable<int> taskResourceId, System.Nullable<int> priority, System.Nullable<decimal> hours, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> startTime, System.Nullable<System.DateTime> end, System.Nullable<System.DateTime> endTime, System.Nullable<bool> allowUseOffDay, bool archiveMail, int ticketCategoryId, int ticketTypeId, string conversationComment, int teamId, System.Nullable<int> ticketAuthorResourceId, bool addMailCC, System.Nullable<int> assignedResourceId, System.Nullable<int> serviceLineId, System.Nullable<int> bookingLevel, System.Nullable<bool> forceFullBooking, System.Nullable<int> ticketStatusId, string documentHtml, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Carries the ticket conversion result type back to the caller.
            /// </summary>
            MailImportConvert2TicketResult EndMailImportConvert2Ticket(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/MailImportConvert2TicketAuto", ReplyAction="http://tempuri.org/MailImportDomainService/MailImportConvert2TicketAutoResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/MailImportConvert2Ticket" +
                "AutoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMailImportConvert2TicketAuto(System.Nullable<System.DateTime> MailDateReceived, string MailFromEmail, string MailFromDisplayName, string MailSubject, string BodyPlainText, System.Nullable<int> MailPriority, string MailToEmail, string MailToDisplay, string MailCcDisplay, System.Nullable<int> ServiceLineId, System.Nullable<int> FailoverJobId, int FailoverAuthorParentResourceId, System.Nullable<int> AssignedResourceId, System.Nullable<int> TicketAuthorResourceId, System.Nullable<int> TicketStatusId, int TicketCategoryId, int TicketTypeId, System.Nullable<decimal> Hours, System.Nullable<int> slaDays, System.Nullable<int> TaskPriority, System.AsyncCallback callback, object asyncState);
            
            MailImportConvert2TicketAutoResult EndMailImportConvert2TicketAuto(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/MailImportRecognitionAddRule", ReplyAction="http://tempuri.org/MailImportDomainService/MailImportRecognitionAddRuleResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/MailImportRecognitionAdd" +
                "RuleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMailImportRecognitionAddRule(string RecognitionMailFrom, string RecognitionFromMailDomain, string RecognitionToFrom, System.Nullable<int> RecognitionPriority, System.Nullable<int> JobId, System.Nullable<int> ParentResourceId, System.Nullable<int> TaskResponsibleId, System.Nullable<int> AssignedResourceId, System.Nullable<int> AdditionalApproverResourceId, System.Nullable<int> ServiceLineId, System.Nullable<int> TicketTypeId, System.Nullable<int> TicketCategoryId, System.Nullable<int> TicketStatusId, System.Nullable<int> TicketAuthorResourceId, System.Nullable<int> TaskPriorityId, System.Nullable<int> TeamId, System.Nullable<decimal> BookingHours, System.Nullable<int> SlaDays, string RecognitionSubject, bool IsActive, System.AsyncCallback callback, object asyncState);
            
            void EndMailImportRecognitionAddRule(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/RemoveFromMailImportsForFolderView", ReplyAction="http://tempuri.org/MailImportDomainService/RemoveFromMailImportsForFolderViewRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/RemoveFromMailImportsForF" +
                "olderViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveFromMailImportsForFolderView(System.Collections.Generic.IEnumerable<int> mailImportIds, System.AsyncCallback callback, object asyncState);
            
            void EndRemoveFromMailImportsForFolderView(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/ResContactCreateFromMailSP", ReplyAction="http://tempuri.org/MailImportDomainService/ResContactCreateFromMailSPResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/ResContactCreateFromMailSPD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResContactCreateFromMailSP(System.Nullable<int> mailImportId, System.Nullable<int> ressId, System.AsyncCallback callback, object asyncState);
            
            int EndResContactCreateFromMailSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/SendTicketMail", ReplyAction="http://tempuri.org/MailImportDomainService/SendTicketMailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/SendTicketMailDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendTicketMail(int ticketId, System.AsyncCallback callback, object asyncState);
            
            void EndSendTicketMail(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/SetPrivateCheckboxBasedOnRessType", ReplyAction="http://tempuri.org/MailImportDomainService/SetPrivateCheckboxBasedOnRessTyp" +
                "eResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/SetPrivateCheckboxBased" +
                "OnRessTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetPrivateCheckboxBasedOnRessType(int ressId, System.AsyncCallback callback, object asyncState);
            
            bool EndSetPrivateCheckboxBasedOnRessType(System.IAsyncResult result);
            
            /// <summary>
            /// Contract entry used by the base SubmitChanges. Its Action and fault Action must
            /// match the server's names exactly, or submits fail with a contract mismatch instead
            /// of a DomainServiceFault.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailImportDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailImportDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MailImportDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed change set entries. The base context uses them to apply
            /// server-generated keys and values back onto the submitted entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
