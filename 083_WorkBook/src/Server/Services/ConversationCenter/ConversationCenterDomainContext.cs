namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// DomainContext corresponding to 'ConversationCenterDomainService' domain service.
    /// </summary>
    public sealed class ConversationCenterDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationCenterDomainContext"/> class.
        /// </summary>
        public ConversationCenterDomainContext() : 
                this(new WebDomainClient<IConversationCenterDomainServiceContract>(new Uri("WorkBook-Server-Services-ConversationCenter-ConversationCenterDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationCenterDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">A <see cref="System.Uri"/> containing the service's address.</param>
        public ConversationCenterDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IConversationCenterDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationCenterDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this context's service communication.</param>
        public ConversationCenterDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="AvailableResources"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<AvailableResources> AvailableResources {
            // Throws if the type was not registered in the entity container built by
            // CreateEntityContainer, so each set exposed here needs a matching CreateEntitySet
            // call there.
            get {
                return this.EntityContainer.GetEntitySet<AvailableResources>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<Ress> Resses {
            // Ress is registered with EntitySetOperations.Edit, so loaded entities in this set can
            // be modified and submitted, but adding or removing entities throws.
            get {
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationAddUserList"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationAddUserList> ConversationAddUserLists {
            // This set is registered read-only (EntitySetOperations.None); adding, removing or
            // editing entities throws, and it only fills through loads.
            get {
                return this.EntityContainer.GetEntitySet<ConversationAddUserList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationNotification"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationNotification> ConversationNotifications {
            // Read-only set; its rows only arrive through the two non-composable notification
            // queries.
            get {
                return this.EntityContainer.GetEntitySet<ConversationNotification>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Conversation"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<Conversation> Conversations {
            // Registered with EntitySetOperations.All, so add, edit and delete on loaded
            // conversations are tracked and sent through SubmitChanges.
            get {
                return this.EntityContainer.GetEntitySet<Conversation>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsComment"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsComment> ConversationsComments {
            // Registered with EntitySetOperations.All; comments can be added, edited and deleted,
            // then submitted.
            get {
                return this.EntityContainer.GetEntitySet<ConversationsComment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsCommentsLink"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsCommentsLink> ConversationsCommentsLinks {
            // Registered with EntitySetOperations.All. This set is filled by
            // GetConversationsCommentsAttachmentQuery, not by the query with the plural name.
            get {
                return this.EntityContainer.GetEntitySet<ConversationsCommentsLink>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsCommentsAttachment"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsCommentsAttachment> ConversationsCommentsAttachments {
            // Registered with EntitySetOperations.All; filled by
            // GetConversationsCommentsAttachmentsQuery (plural).
            get {
                return this.EntityContainer.GetEntitySet<ConversationsCommentsAttachment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsGroupView"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsGroupView> ConversationsGroupViews {
            // Read-only set; only loads fill it.
            get {
                return this.EntityContainer.GetEntitySet<ConversationsGroupView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsResource"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsResource> ConversationsResources {
            // Registered with EntitySetOperations.All, so participant rows can be added and
            // removed through SubmitChanges as well as through the invoke operations.
            get {
                return this.EntityContainer.GetEntitySet<ConversationsResource>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SearchFilterCust"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<SearchFilterCust> SearchFilterCusts {
            // Read-only set.
            get {
                return this.EntityContainer.GetEntitySet<SearchFilterCust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsTaskView"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsTaskView> ConversationsTaskViews {
            // Read-only set; rows depend on the filter value passed to
            // GetConversationsTaskViewQuery.
            get {
                return this.EntityContainer.GetEntitySet<ConversationsTaskView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsTicketView"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsTicketView> ConversationsTicketViews {
            // Read-only set.
            get {
                return this.EntityContainer.GetEntitySet<ConversationsTicketView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsTicketViewPortal"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsTicketViewPortal> ConversationsTicketViewPortals {
            // Read-only set, kept apart from ConversationsTicketViews so the two queries do not
            // merge results into one set.
            get {
                return this.EntityContainer.GetEntitySet<ConversationsTicketViewPortal>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsUserGroup"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsUserGroup> ConversationsUserGroups {
            // Read-only set.
            get {
                return this.EntityContainer.GetEntitySet<ConversationsUserGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsUserGroupData"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ConversationsUserGroupData> ConversationsUserGroupDatas {
            get {
                return this.EntityContainer.GetEntitySet<ConversationsUserGroupData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="QuickSearhResourceData"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<QuickSearhResourceData> QuickSearhResourceDatas {
            // Read-only set shared by both quick-search queries, so loading with one resource type
            // id leaves entities from earlier loads in place unless the load option clears them.
            get {
                return this.EntityContainer.GetEntitySet<QuickSearhResourceData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TagRef"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<TagRef> TagRefs {
            // Registered with EntitySetOperations.All, unlike the Tag set, which is read-only and
            // has no property here.
            get {
                return this.EntityContainer.GetEntitySet<TagRef>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ObjectReference"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<ObjectReference> ObjectReferences {
            // Read-only set filled by GetUserGroupsQuery.
            get {
                return this.EntityContainer.GetEntitySet<ObjectReference>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AvailableResources}"/> to query <see cref="AvailableResources"/> entities using the 'GetAllRess' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<AvailableResources> GetAllRessQuery() {
            // Runs the client-side validation attributes of the operation before any request is
            // built; a failure throws here, synchronously, not in the load callback.
            this.ValidateMethod("GetAllRessQuery", null);
            // The third argument false marks the query as free of side effects, so it goes out as
            // an HTTP GET; the fourth, true, lets callers compose Where, OrderBy, Skip and Take on
            // the result.
            return base.CreateQuery<AvailableResources>("GetAllRess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the 'GetAllRessForPortalUser' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Ress> GetAllRessForPortalUserQuery() {
            // Results go to the Ress set, which allows edits, unlike AvailableResources from
            // GetAllRessQuery.
            this.ValidateMethod("GetAllRessForPortalUserQuery", null);
            return base.CreateQuery<Ress>("GetAllRessForPortalUser", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AvailableResources}"/> to query <see cref="AvailableResources"/> entities using the 'GetContactsRelated' query.
        /// </summary>
        /// <param name="jobid">Nullable <see cref="int"/> expression bound to the 'jobid' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<AvailableResources> GetContactsRelatedQuery(Nullable<int> jobid) {
            // Keys must match the server method's parameter names exactly, including case; a
            // mismatched key fails validation or the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null jobid is sent as null; the query still runs.
            parameters.Add("jobid", jobid);
            this.ValidateMethod("GetContactsRelatedQuery", parameters);
            return base.CreateQuery<AvailableResources>("GetContactsRelated", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationAddUserList}"/> to query <see cref="ConversationAddUserList"/> entities using the 'GetConversationAddUserList' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationAddUserList> GetConversationAddUserListQuery() {
            this.ValidateMethod("GetConversationAddUserListQuery", null);
            return base.CreateQuery<ConversationAddUserList>("GetConversationAddUserList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationNotification}"/> to query <see cref="ConversationNotification"/> entities using the 'GetConversationNotificationByComment' query.
        /// </summary>
        /// <param name="id"><see cref="int"/> value bound to the 'id' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationNotification> GetConversationNotificationByCommentQuery(int id) {
            // Parameter names are case-sensitive and must match the server signature.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetConversationNotificationByCommentQuery", parameters);
            // The last argument false makes this query non-composable: adding Where, OrderBy, Skip
            // or Take to the returned query throws when it is loaded.
            return base.CreateQuery<ConversationNotification>("GetConversationNotificationByComment", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationNotification}"/> to query <see cref="ConversationNotification"/> entities using the 'GetConversationNotificationByConversation' query.
        /// </summary>
        /// <param name="id"><see cref="int"/> value bound to the 'id' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationNotification> GetConversationNotificationByConversationQuery(int id) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetConversationNotificationByConversationQuery", parameters);
            // Non-composable, like the by-comment variant; the id here is a conversation id, not a
            // comment id.
            return base.CreateQuery<ConversationNotification>("GetConversationNotificationByConversation", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Conversation}"/> to query <see cref="Conversation"/> entities using the 'GetConversations' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Conversation> GetConversationsQuery() {
            this.ValidateMethod("GetConversationsQuery", null);
            // Composable, so callers can narrow the server result with LINQ before loading.
            return base.CreateQuery<Conversation>("GetConversations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsComment}"/> to query <see cref="ConversationsComment"/> entities using the 'GetConversationsComment' query.
        /// </summary>
        /// <param name="ConversationId"><see cref="int"/> value bound to the 'ConversationId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsComment> GetConversationsCommentQuery(int ConversationId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ConversationId", ConversationId);
            this.ValidateMethod("GetConversationsCommentQuery", parameters);
            // The key "ConversationId" starts with a capital letter to match the server parameter;
            // changing its case breaks binding.
            return base.CreateQuery<ConversationsComment>("GetConversationsComment", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsComment}"/> to query <see cref="ConversationsComment"/> entities using the 'GetConversationsComments' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsComment> GetConversationsCommentsQuery() {
            this.ValidateMethod("GetConversationsCommentsQuery", null);
            return base.CreateQuery<ConversationsComment>("GetConversationsComments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsCommentsLink}"/> to query <see cref="ConversationsCommentsLink"/> entities using the 'GetConversationsCommentsAttachment' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsCommentsLink> GetConversationsCommentsAttachmentQuery() {
            this.ValidateMethod("GetConversationsCommentsAttachmentQuery", null);
            // The name says Attachment but the entity type is ConversationsCommentsLink; the set
            // it fills is ConversationsCommentsLinks.
            return base.CreateQuery<ConversationsCommentsLink>("GetConversationsCommentsAttachment", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsCommentsAttachment}"/> to query <see cref="ConversationsCommentsAttachment"/> entities using the 'GetConversationsCommentsAttachments' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsCommentsAttachment> GetConversationsCommentsAttachmentsQuery() {
            this.ValidateMethod("GetConversationsCommentsAttachmentsQuery", null);
            // Fills ConversationsCommentsAttachments; not to be confused with the singular query,
            // which returns link entities.
            return base.CreateQuery<ConversationsCommentsAttachment>("GetConversationsCommentsAttachments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsGroupView}"/> to query <see cref="ConversationsGroupView"/> entities using the 'GetConversationsGroupView' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsGroupView> GetConversationsGroupViewQuery() {
            this.ValidateMethod("GetConversationsGroupViewQuery", null);
            return base.CreateQuery<ConversationsGroupView>("GetConversationsGroupView", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Conversation}"/> to query <see cref="Conversation"/> entities using the 'GetConversationsList' query.
        /// </summary>
        /// <param name="conversationIds">
        /// <see cref="System.Collections.Generic.IEnumerable{T}"/> of <see cref="int"/> value bound to the 'conversationIds' parameter of the query.
        /// </param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Conversation> GetConversationsListQuery(System.Collections.Generic.IEnumerable<int> conversationIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The sequence is serialized into the GET request, so a very long list lengthens the
            // URL.
            parameters.Add("conversationIds", conversationIds);
            this.ValidateMethod("GetConversationsListQuery", parameters);
            return base.CreateQuery<Conversation>("GetConversationsList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Conversation}"/> to query <see cref="Conversation"/> entities using the 'GetConversationsLite' query.
        /// </summary>
        /// <param name="personal"><see cref="bool"/> value bound to the 'personal' parameter of the query.</param>
        /// <param name="refType">Nullable <see cref="int"/> value bound to the 'refType' parameter of the query.</param>
        /// <param name="refId">Nullable <see cref="int"/> value bound to the 'refId' parameter of the query.</param>
        /// <param name="jobId">Nullable <see cref="int"/> value bound to the 'jobId' parameter of the query.</param>
        /// <param name="resource">Nullable <see cref="int"/> value bound to the 'resource' parameter of the query.</param>
        /// <param name="start">Nullable <see cref="System.DateTime"/> value bound to the 'start' parameter of the query.</param>
        /// <param name="end">Nullable <see cref="System.DateTime"/> value bound to the 'end' parameter of the query.</param>
        /// <param name="text"><see cref="string"/> value bound to the 'text' parameter of the query.</param>
        /// <param name="groupId">Nullable <see cref="int"/> value bound to the 'groupId' parameter of the query.</param>
        /// <param name="filter">Nullable <see cref="int"/> value bound to the 'filter' parameter of the query.</param>
        /// <param name="inboxFilter">Nullable <see cref="int"/> value bound to the 'inboxFilter' parameter of the query.</param>
        /// <param name="customer">Nullable <see cref="int"/> value bound to the 'customer' parameter of the query.</param>
        /// <param name="tags"><see cref="string"/> value bound to the 'tags' parameter of the query.</param>
        /// <param name="userGroups">Nullable <see cref="bool"/> value bound to the 'userGroups' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Conversation> GetConversationsLiteQuery(bool personal, Nullable<int> refType, Nullable<int> refId, Nullable<int> jobId, Nullable<int> resource, Nullable<System.DateTime> start, Nullable<System.DateTime> end, string text, Nullable<int> groupId, Nullable<int> filter, Nullable<int> inboxFilter, Nullable<int> customer, string tags, Nullable<bool> userGroups) {
            // Every key is always added, even when the value is null, because the server expects
            // all fourteen parameters; a null value leaves that filter to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // personal is the only non-nullable argument, so it is always sent as true or false.
            parameters.Add("personal", personal);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("jobId", jobId);
            parameters.Add("resource", resource);
            parameters.Add("start", start);
            parameters.Add("end", end);
            // text and tags are sent as given; an empty string and null are separate values on the
            // wire.
            parameters.Add("text", text);
            parameters.Add("groupId", groupId);
            parameters.Add("filter", filter);
            parameters.Add("inboxFilter", inboxFilter);
            parameters.Add("customer", customer);
            parameters.Add("tags", tags);
            // userGroups is a nullable bool, so it has three states: true, false and not set.
            parameters.Add("userGroups", userGroups);
            this.ValidateMethod("GetConversationsLiteQuery", parameters);
            // Composable, so paging with Skip and Take can be added on the client.
            return base.CreateQuery<Conversation>("GetConversationsLite", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsResource}"/> to query <see cref="ConversationsResource"/> entities using the 'GetConversationsResources' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsResource> GetConversationsResourcesQuery() {
            this.ValidateMethod("GetConversationsResourcesQuery", null);
            return base.CreateQuery<ConversationsResource>("GetConversationsResources", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the 'GetConversationsResourcesForCurrentUser' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Ress> GetConversationsResourcesForCurrentUserQuery() {
            this.ValidateMethod("GetConversationsResourcesForCurrentUserQuery", null);
            // Returns Ress entities for the current user; results merge into the same Ress set as
            // other Ress queries.
            return base.CreateQuery<Ress>("GetConversationsResourcesForCurrentUser", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SearchFilterCust}"/> to query <see cref="SearchFilterCust"/> entities using the 'GetConversationsSearchCustomers' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<SearchFilterCust> GetConversationsSearchCustomersQuery() {
            this.ValidateMethod("GetConversationsSearchCustomersQuery", null);
            return base.CreateQuery<SearchFilterCust>("GetConversationsSearchCustomers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsTaskView}"/> to query <see cref="ConversationsTaskView"/> entities using the 'GetConversationsTaskView' query.
        /// </summary>
        /// <param name="filter"><see cref="int"/> value bound to the 'filter' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsTaskView> GetConversationsTaskViewQuery(int filter) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The filter is a plain int; its meaning is set on the server.
            parameters.Add("filter", filter);
            this.ValidateMethod("GetConversationsTaskViewQuery", parameters);
            return base.CreateQuery<ConversationsTaskView>("GetConversationsTaskView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsTicketView}"/> to query <see cref="ConversationsTicketView"/> entities using the 'GetConversationsTicketView' query.
        /// </summary>
        /// <param name="filter"><see cref="int"/> value bound to the 'filter' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsTicketView> GetConversationsTicketViewQuery(int filter) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("filter", filter);
            this.ValidateMethod("GetConversationsTicketViewQuery", parameters);
            // Composable query sent as GET with the filter in the URL.
            return base.CreateQuery<ConversationsTicketView>("GetConversationsTicketView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsTicketViewPortal}"/> to query <see cref="ConversationsTicketViewPortal"/> entities using the 'GetConversationsTicketViewPortal' query.
        /// </summary>
        /// <param name="filter"><see cref="int"/> value bound to the 'filter' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsTicketViewPortal> GetConversationsTicketViewPortalQuery(int filter) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("filter", filter);
            this.ValidateMethod("GetConversationsTicketViewPortalQuery", parameters);
            // Separate portal query with its own entity type and set.
            return base.CreateQuery<ConversationsTicketViewPortal>("GetConversationsTicketViewPortal", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsUserGroup}"/> to query <see cref="ConversationsUserGroup"/> entities using the 'GetConversationsUserGroup' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsUserGroup> GetConversationsUserGroupQuery() {
            this.ValidateMethod("GetConversationsUserGroupQuery", null);
            return base.CreateQuery<ConversationsUserGroup>("GetConversationsUserGroup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsUserGroupData}"/> to query <see cref="ConversationsUserGroupData"/> entities using the 'GetConversationsUserGroupData' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsUserGroupData> GetConversationsUserGroupDataQuery() {
            this.ValidateMethod("GetConversationsUserGroupDataQuery", null);
            return base.CreateQuery<ConversationsUserGroupData>("GetConversationsUserGroupData", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AvailableResources}"/> to query <see cref="AvailableResources"/> entities using the 'GetEmp' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<AvailableResources> GetEmpQuery() {
            this.ValidateMethod("GetEmpQuery", null);
            return base.CreateQuery<AvailableResources>("GetEmp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AvailableResources}"/> to query <see cref="AvailableResources"/> entities using the 'GetJobTeam' query.
        /// </summary>
        /// <param name="jobid">Nullable <see cref="int"/> expression bound to the 'jobid' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<AvailableResources> GetJobTeamQuery(Nullable<int> jobid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            this.ValidateMethod("GetJobTeamQuery", parameters);
            // Same shape as GetContactsRelatedQuery; both fill AvailableResources, so results from
            // either load share one set.
            return base.CreateQuery<AvailableResources>("GetJobTeam", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConversationsComment}"/> to query <see cref="ConversationsComment"/> entities using the 'GetLastConversationsComment' query.
        /// </summary>
        /// <param name="refId"><see cref="int"/> value bound to the 'refId' parameter of the query.</param>
        /// <param name="refType"><see cref="int"/> value bound to the 'refType' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ConversationsComment> GetLastConversationsCommentQuery(int refId, int refType) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The order here is refId then refType, the reverse of
            // GetSingleConversationByRefQuery; the keys, not the order, bind the values.
            parameters.Add("refId", refId);
            parameters.Add("refType", refType);
            this.ValidateMethod("GetLastConversationsCommentQuery", parameters);
            // Non-composable: callers cannot add LINQ operators to this query.
            return base.CreateQuery<ConversationsComment>("GetLastConversationsComment", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhResourceData}"/> to query <see cref="QuickSearhResourceData"/> entities using the 'GetQuickSearchResourceDataForConversations' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<QuickSearhResourceData> GetQuickSearchResourceDataForConversationsQuery() {
            this.ValidateMethod("GetQuickSearchResourceDataForConversationsQuery", null);
            return base.CreateQuery<QuickSearhResourceData>("GetQuickSearchResourceDataForConversations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhResourceData}"/> to query <see cref="QuickSearhResourceData"/> entities using the 'GetQuickSearchResourceDataForConversationsByResourceTypeId' query.
        /// </summary>
        /// <param name="resourceTypeId"><see cref="int"/> value bound to the 'resourceTypeId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<QuickSearhResourceData> GetQuickSearchResourceDataForConversationsByResourceTypeIdQuery(int resourceTypeId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceTypeId", resourceTypeId);
            this.ValidateMethod("GetQuickSearchResourceDataForConversationsByResourceTypeIdQuery", parameters);
            // Results share the QuickSearhResourceDatas set with the unfiltered quick-search
            // query.
            return base.CreateQuery<QuickSearhResourceData>("GetQuickSearchResourceDataForConversationsByResourceTypeId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the 'GetRessForConverastion' query.
        /// </summary>
        /// <param name="conversationId"><see cref="int"/> value bound to the 'conversationId' parameter of the query.</param>
        /// <param name="taskId">Nullable <see cref="int"/> value bound to the 'taskId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Ress> GetRessForConverastionQuery(int conversationId, Nullable<int> taskId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationId", conversationId);
            // A null taskId is still sent as a key with a null value.
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetRessForConverastionQuery", parameters);
            return base.CreateQuery<Ress>("GetRessForConverastion", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Conversation}"/> to query <see cref="Conversation"/> entities using the 'GetSingleConversation' query.
        /// </summary>
        /// <param name="conversationId"><see cref="int"/> value bound to the 'conversationId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Conversation> GetSingleConversationQuery(int conversationId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("GetSingleConversationQuery", parameters);
            // Non-composable, so the server alone decides what it returns; composing a filter on
            // the client throws.
            return base.CreateQuery<Conversation>("GetSingleConversation", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Conversation}"/> to query <see cref="Conversation"/> entities using the 'GetSingleConversationByCommentId' query.
        /// </summary>
        /// <param name="commentId"><see cref="int"/> value bound to the 'commentId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Conversation> GetSingleConversationByCommentIdQuery(int commentId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commentId", commentId);
            this.ValidateMethod("GetSingleConversationByCommentIdQuery", parameters);
            // Non-composable; looks a conversation up through one of its comments.
            return base.CreateQuery<Conversation>("GetSingleConversationByCommentId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Conversation}"/> to query <see cref="Conversation"/> entities using the 'GetSingleConversationByRef' query.
        /// </summary>
        /// <param name="reftype"><see cref="int"/> value bound to the 'reftype' parameter of the query.</param>
        /// <param name="refid"><see cref="int"/> value bound to the 'refid' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<Conversation> GetSingleConversationByRefQuery(int reftype, int refid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Keys are lower-case "reftype" and "refid" here, unlike "refType" and "refId" in
            // other operations; they must match this server method's names.
            parameters.Add("reftype", reftype);
            parameters.Add("refid", refid);
            this.ValidateMethod("GetSingleConversationByRefQuery", parameters);
            // Non-composable.
            return base.CreateQuery<Conversation>("GetSingleConversationByRef", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TagRef}"/> to query <see cref="TagRef"/> entities using the 'GetTagRefs' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<TagRef> GetTagRefsQuery() {
            this.ValidateMethod("GetTagRefsQuery", null);
            // Fills TagRefs, which is editable, not the read-only Tag set.
            return base.CreateQuery<TagRef>("GetTagRefs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ObjectReference}"/> to query <see cref="ObjectReference"/> entities using the 'GetUserGroups' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<ObjectReference> GetUserGroupsQuery() {
            this.ValidateMethod("GetUserGroupsQuery", null);
            // Results are ObjectReference entities in a read-only set.
            return base.CreateQuery<ObjectReference>("GetUserGroups", null, false, true);
        }
        
        /// <summary>
        /// Invokes the AddConversationsUserGroupData operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter of the operation.</param>
        /// <param name="groupId">The value for the 'groupId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AddConversationsUserGroupData(System.Collections.Generic.IEnumerable<int> ids, int groupId, System.Action<InvokeOperation> callback, object userState) {
            // Operations take the same parameter dictionary shape as queries; keys must match
            // server names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            parameters.Add("groupId", groupId);
            this.ValidateMethod("AddConversationsUserGroupData", parameters);
            // The fourth argument true marks the call as having side effects, so it is sent as a
            // POST; typeof(void) means the operation returns no value.
            return this.InvokeOperation("AddConversationsUserGroupData", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddConversationsUserGroupData operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter of the operation.</param>
        /// <param name="groupId">The value for the 'groupId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AddConversationsUserGroupData(System.Collections.Generic.IEnumerable<int> ids, int groupId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            parameters.Add("groupId", groupId);
            this.ValidateMethod("AddConversationsUserGroupData", parameters);
            // Without a callback the caller tracks completion through the returned operation's
            // Completed event or its properties.
            return this.InvokeOperation("AddConversationsUserGroupData", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the AddConversationToInbox operation.
        /// </summary>
        /// <param name="conversationid">The value for the 'conversationid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AddConversationToInbox(int conversationid, System.Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationid", conversationid);
            this.ValidateMethod("AddConversationToInbox", parameters);
            // Sent as a POST with side effects.
            return this.InvokeOperation("AddConversationToInbox", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddConversationToInbox operation.
        /// </summary>
        /// <param name="conversationid">The value for the 'conversationid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AddConversationToInbox(int conversationid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationid", conversationid);
            this.ValidateMethod("AddConversationToInbox", parameters);
            // Same call as the overload above, with no callback or user state.
            return this.InvokeOperation("AddConversationToInbox", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the AddResourcesToConversation operation.
        /// </summary>
        /// <param name="resourcesId">The value for the 'resourcesId' parameter of the operation.</param>
        /// <param name="conversationId">The value for the 'conversationId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> AddResourcesToConversation(System.Collections.Generic.IEnumerable<int> resourcesId, int conversationId, System.Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourcesId", resourcesId);
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("AddResourcesToConversation", parameters);
            // The typed overload returns InvokeOperation of int directly; the callback receives
            // the same object.
            return this.InvokeOperation<int>("AddResourcesToConversation", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddResourcesToConversation operation.
        /// </summary>
        /// <param name="resourcesId">The value for the 'resourcesId' parameter of the operation.</param>
        /// <param name="conversationId">The value for the 'conversationId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> AddResourcesToConversation(System.Collections.Generic.IEnumerable<int> resourcesId, int conversationId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourcesId", resourcesId);
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("AddResourcesToConversation", parameters);
            // The cast holds because the return type passed is typeof(int); changing one without
            // the other makes the cast fail at run time.
            return ((InvokeOperation<int>)(this.InvokeOperation("AddResourcesToConversation", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the AllowConversationTimeReg operation.
        /// </summary>
        /// <param name="refType">The value for the 'refType' parameter of the operation.</param>
        /// <param name="refId">The value for the 'refId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="date">The value for the 'date' parameter of the operation.</param>
        /// <param name="hasComment">The value for the 'hasComment' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AllowConversationTimeReg(Nullable<int> refType, Nullable<int> refId, Nullable<int> jobId, Nullable<System.DateTime> date, bool hasComment, System.Action<InvokeOperation> callback, object userState) {
            // All five keys are always added; nullable ones may carry null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("jobId", jobId);
            parameters.Add("date", date);
            parameters.Add("hasComment", hasComment);
            this.ValidateMethod("AllowConversationTimeReg", parameters);
            // No return value; success or failure shows only through the operation's error state.
            return this.InvokeOperation("AllowConversationTimeReg", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AllowConversationTimeReg operation.
        /// </summary>
        /// <param name="refType">The value for the 'refType' parameter of the operation.</param>
        /// <param name="refId">The value for the 'refId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="date">The value for the 'date' parameter of the operation.</param>
        /// <param name="hasComment">The value for the 'hasComment' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AllowConversationTimeReg(Nullable<int> refType, Nullable<int> refId, Nullable<int> jobId, Nullable<System.DateTime> date, bool hasComment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("jobId", jobId);
            parameters.Add("date", date);
            parameters.Add("hasComment", hasComment);
            this.ValidateMethod("AllowConversationTimeReg", parameters);
            // Same call without callback.
            return this.InvokeOperation("AllowConversationTimeReg", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ApproveConversationByType operation.
        /// </summary>
        /// <param name="reftype">The value for the 'reftype' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation ApproveConversationByType(int reftype, System.Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reftype", reftype);
            this.ValidateMethod("ApproveConversationByType", parameters);
            // Operation with side effects and no return value.
            return this.InvokeOperation("ApproveConversationByType", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApproveConversationByType operation.
        /// </summary>
        /// <param name="reftype">The value for the 'reftype' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation ApproveConversationByType(int reftype) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reftype", reftype);
            this.ValidateMethod("ApproveConversationByType", parameters);
            return this.InvokeOperation("ApproveConversationByType", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CleanUpConversations operation.
        /// </summary>
        /// <param name="doneTasks">The value for the 'doneTasks' parameter of the operation.</param>
        /// <param name="mydonetasks">The value for the 'mydonetasks' parameter of the operation.</param>
        /// <param name="closedTickets">The value for the 'closedTickets' parameter of the operation.</param>
        /// <param name="myclosedtickets">The value for the 'myclosedtickets' parameter of the operation.</param>
        /// <param name="LastWrittenOn">The value for the 'LastWrittenOn' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation CleanUpConversations(bool doneTasks, bool mydonetasks, bool closedTickets, bool myclosedtickets, Nullable<System.DateTime> LastWrittenOn, System.Action<InvokeOperation> callback, object userState) {
            // Key names keep their exact case ("mydonetasks", "LastWrittenOn") to match the server
            // parameters.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("doneTasks", doneTasks);
            parameters.Add("mydonetasks", mydonetasks);
            parameters.Add("closedTickets", closedTickets);
            parameters.Add("myclosedtickets", myclosedtickets);
            // LastWrittenOn may be null; the server decides what that means.
            parameters.Add("LastWrittenOn", LastWrittenOn);
            this.ValidateMethod("CleanUpConversations", parameters);
            // Sent as a POST; this call changes data on the server.
            return this.InvokeOperation("CleanUpConversations", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CleanUpConversations operation.
        /// </summary>
        /// <param name="doneTasks">The value for the 'doneTasks' parameter of the operation.</param>
        /// <param name="mydonetasks">The value for the 'mydonetasks' parameter of the operation.</param>
        /// <param name="closedTickets">The value for the 'closedTickets' parameter of the operation.</param>
        /// <param name="myclosedtickets">The value for the 'myclosedtickets' parameter of the operation.</param>
        /// <param name="LastWrittenOn">The value for the 'LastWrittenOn' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation CleanUpConversations(bool doneTasks, bool mydonetasks, bool closedTickets, bool myclosedtickets, Nullable<System.DateTime> LastWrittenOn) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("doneTasks", doneTasks);
            parameters.Add("mydonetasks", mydonetasks);
            parameters.Add("closedTickets", closedTickets);
            parameters.Add("myclosedtickets", myclosedtickets);
            parameters.Add("LastWrittenOn", LastWrittenOn);
            this.ValidateMethod("CleanUpConversations", parameters);
            // Same as the overload above, without callback.
            return this.InvokeOperation("CleanUpConversations", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConversationAddResource operation.
        /// </summary>
        /// <param name="convId">The value for the 'convId' parameter of the operation.</param>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation ConversationAddResource(int convId, int resourceId, System.Action<InvokeOperation> callback, object userState) {
            // Single resource, single conversation; AddResourcesToConversation is the batch form
            // and returns an int.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("convId", convId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("ConversationAddResource", parameters);
            return this.InvokeOperation("ConversationAddResource", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConversationAddResource operation.
        /// </summary>
        /// <param name="convId">The value for the 'convId' parameter of the operation.</param>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation ConversationAddResource(int convId, int resourceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("convId", convId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("ConversationAddResource", parameters);
            // No return value.
            return this.InvokeOperation("ConversationAddResource", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertCommentToTask operation.
        /// </summary>
        /// <param name="commentid">The value for the 'commentid' parameter of the operation.</param>
        /// <param name="CopyRes">The value for the 'CopyRes' parameter of the operation.</param>
        /// <param name="FirstCommentText">The value for the 'FirstCommentText' parameter of the operation.</param>
        /// <param name="createAsTicket">The value for the 'createAsTicket' parameter of the operation.</param>
        /// <param name="ticketTypeId">The value for the 'ticketTypeId' parameter of the operation.</param>
        /// <param name="ticketCategoryId">The value for the 'ticketCategoryId' parameter of the operation.</param>
        /// <param name="assignedResourceId">The value for the 'assignedResourceId' parameter of the operation.</param>
        /// <param name="serviceLineId">The value for the 'serviceLineId' parameter of the operation.</param>
        /// <param name="ticketStatusId">The value for the 'ticketStatusId' parameter of the operation.</param>
        /// <param name="taskName">The value for the 'taskName' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> ConvertCommentToTask(int commentid, int CopyRes, string FirstCommentText, bool createAsTicket, Nullable<int> ticketTypeId, Nullable<int> ticketCategoryId, Nullable<int> assignedResourceId, Nullable<int> serviceLineId, Nullable<int> ticketStatusId, string taskName, System.Action<InvokeOperation<int>> callback, object userState) {
            // All ten keys are always sent; the ticket fields are nullable, so a plain task can
            // pass null for them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commentid", commentid);
            // "CopyRes" and "FirstCommentText" keep their capitalised names to match the server.
            parameters.Add("CopyRes", CopyRes);
            parameters.Add("FirstCommentText", FirstCommentText);
            parameters.Add("createAsTicket", createAsTicket);
            parameters.Add("ticketTypeId", ticketTypeId);
            parameters.Add("ticketCategoryId", ticketCategoryId);
            parameters.Add("assignedResourceId", assignedResourceId);
            parameters.Add("serviceLineId", serviceLineId);
            parameters.Add("ticketStatusId", ticketStatusId);
            parameters.Add("taskName", taskName);
            this.ValidateMethod("ConvertCommentToTask", parameters);
            // Returns an int produced by the server.
            return this.InvokeOperation<int>("ConvertCommentToTask", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertCommentToTask operation.
        /// </summary>
        /// <param name="commentid">The value for the 'commentid' parameter of the operation.</param>
        /// <param name="CopyRes">The value for the 'CopyRes' parameter of the operation.</param>
        /// <param name="FirstCommentText">The value for the 'FirstCommentText' parameter of the operation.</param>
        /// <param name="createAsTicket">The value for the 'createAsTicket' parameter of the operation.</param>
        /// <param name="ticketTypeId">The value for the 'ticketTypeId' parameter of the operation.</param>
        /// <param name="ticketCategoryId">The value for the 'ticketCategoryId' parameter of the operation.</param>
        /// <param name="assignedResourceId">The value for the 'assignedResourceId' parameter of the operation.</param>
        /// <param name="serviceLineId">The value for the 'serviceLineId' parameter of the operation.</param>
        /// <param name="ticketStatusId">The value for the 'ticketStatusId' parameter of the operation.</param>
        /// <param name="taskName">The value for the 'taskName' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> ConvertCommentToTask(int commentid, int CopyRes, string FirstCommentText, bool createAsTicket, Nullable<int> ticketTypeId, Nullable<int> ticketCategoryId, Nullable<int> assignedResourceId, Nullable<int> serviceLineId, Nullable<int> ticketStatusId, string taskName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commentid", commentid);
            parameters.Add("CopyRes", CopyRes);
            parameters.Add("FirstCommentText", FirstCommentText);
            parameters.Add("createAsTicket", createAsTicket);
            parameters.Add("ticketTypeId", ticketTypeId);
            parameters.Add("ticketCategoryId", ticketCategoryId);
            parameters.Add("assignedResourceId", assignedResourceId);
            parameters.Add("serviceLineId", serviceLineId);
            parameters.Add("ticketStatusId", ticketStatusId);
            parameters.Add("taskName", taskName);
            this.ValidateMethod("ConvertCommentToTask", parameters);
            // The cast matches typeof(int) passed in the same call.
            return ((InvokeOperation<int>)(this.InvokeOperation("ConvertCommentToTask", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is serialized whole into the request body.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Marked with side effects, so it goes as a POST even though the name suggests a pure
            // conversion.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Cast matches typeof(byte[]).
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Cast matches typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinishConversationCommentWork operation.
        /// </summary>
        /// <param name="conversationsCommentId">The value for the 'conversationsCommentId' parameter of the operation.</param>
        /// <param name="ToList">The value for the 'ToList' parameter of the operation.</param>
        /// <param name="Tags">The value for the 'Tags' parameter of the operation.</param>
        /// <param name="isEdit">The value for the 'isEdit' parameter of the operation.</param>
        /// <param name="changedFromPrivateToPublic">The value for the 'changedFromPrivateToPublic' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation FinishConversationCommentWork(int conversationsCommentId, StringObject ToList, StringObject Tags, bool isEdit, bool changedFromPrivateToPublic, System.Action<InvokeOperation> callback, object userState) {
            // ToList and Tags are StringObject instances; the contract uses the same type, so both
            // must be serializable by the service.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationsCommentId", conversationsCommentId);
            // "ToList" and "Tags" keep their capitalised keys to match the server.
            parameters.Add("ToList", ToList);
            parameters.Add("Tags", Tags);
            parameters.Add("isEdit", isEdit);
            parameters.Add("changedFromPrivateToPublic", changedFromPrivateToPublic);
            this.ValidateMethod("FinishConversationCommentWork", parameters);
            // No return value.
            return this.InvokeOperation("FinishConversationCommentWork", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinishConversationCommentWork operation.
        /// </summary>
        /// <param name="conversationsCommentId">The value for the 'conversationsCommentId' parameter of the operation.</param>
        /// <param name="ToList">The value for the 'ToList' parameter of the operation.</param>
        /// <param name="Tags">The value for the 'Tags' parameter of the operation.</param>
        /// <param name="isEdit">The value for the 'isEdit' parameter of the operation.</param>
        /// <param name="changedFromPrivateToPublic">The value for the 'changedFromPrivateToPublic' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation FinishConversationCommentWork(int conversationsCommentId, StringObject ToList, StringObject Tags, bool isEdit, bool changedFromPrivateToPublic) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationsCommentId", conversationsCommentId);
            parameters.Add("ToList", ToList);
            parameters.Add("Tags", Tags);
            parameters.Add("isEdit", isEdit);
            parameters.Add("changedFromPrivateToPublic", changedFromPrivateToPublic);
            this.ValidateMethod("FinishConversationCommentWork", parameters);
            return this.InvokeOperation("FinishConversationCommentWork", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the FinishConversationCommentWorkBasedOnConversationId operation.
        /// </summary>
        /// <param name="conversationsId">The value for the 'conversationsId' parameter of the operation.</param>
        /// <param name="ToList">The value for the 'ToList' parameter of the operation.</param>
        /// <param name="Tags">The value for the 'Tags' parameter of the operation.</param>
        /// <param name="isEdit">The value for the 'isEdit' parameter of the operation.</param>
        /// <param name="changedFromPrivateToPublic">The value for the 'changedFromPrivateToPublic' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation FinishConversationCommentWorkBasedOnConversationId(int conversationsId, StringObject ToList, StringObject Tags, bool isEdit, bool changedFromPrivateToPublic, System.Action<InvokeOperation> callback, object userState) {
            // Same parameters as FinishConversationCommentWork, except the first is a conversation
            // id rather than a comment id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationsId", conversationsId);
            parameters.Add("ToList", ToList);
            parameters.Add("Tags", Tags);
            parameters.Add("isEdit", isEdit);
            parameters.Add("changedFromPrivateToPublic", changedFromPrivateToPublic);
            this.ValidateMethod("FinishConversationCommentWorkBasedOnConversationId", parameters);
            return this.InvokeOperation("FinishConversationCommentWorkBasedOnConversationId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinishConversationCommentWorkBasedOnConversationId operation.
        /// </summary>
        /// <param name="conversationsId">The value for the 'conversationsId' parameter of the operation.</param>
        /// <param name="ToList">The value for the 'ToList' parameter of the operation.</param>
        /// <param name="Tags">The value for the 'Tags' parameter of the operation.</param>
        /// <param name="isEdit">The value for the 'isEdit' parameter of the operation.</param>
        /// <param name="changedFromPrivateToPublic">The value for the 'changedFromPrivateToPublic' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation FinishConversationCommentWorkBasedOnConversationId(int conversationsId, StringObject ToList, StringObject Tags, bool isEdit, bool changedFromPrivateToPublic) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationsId", conversationsId);
            parameters.Add("ToList", ToList);
            parameters.Add("Tags", Tags);
            parameters.Add("isEdit", isEdit);
            parameters.Add("changedFromPrivateToPublic", changedFromPrivateToPublic);
            this.ValidateMethod("FinishConversationCommentWorkBasedOnConversationId", parameters);
            return this.InvokeOperation("FinishConversationCommentWorkBasedOnConversationId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // throwException is passed to the server; what happens on a missing setting depends on
            // it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Marked with side effects, so a POST even for a read.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Cast matches typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Cast matches typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            // Returns a string looked up by id on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            // lcid is passed as a plain int.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetPeopleOnConversation operation.
        /// </summary>
        /// <param name="people">The value for the 'people' parameter of the operation.</param>
        /// <param name="conversationId">The value for the 'conversationId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<System.Collections.Generic.IEnumerable<TMPMENRES>> GetPeopleOnConversation(System.Collections.Generic.IEnumerable<string> people, int conversationId, Nullable<int> jobId, System.Action<InvokeOperation<System.Collections.Generic.IEnumerable<TMPMENRES>>> callback, object userState) {
            // people is a sequence of strings; jobId may be null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("people", people);
            parameters.Add("conversationId", conversationId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPeopleOnConversation", parameters);
            // The result is a sequence of TMPMENRES values returned directly, not entities tracked
            // in any set.
            return this.InvokeOperation<System.Collections.Generic.IEnumerable<TMPMENRES>>("GetPeopleOnConversation", typeof(System.Collections.Generic.IEnumerable<TMPMENRES>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetPeopleOnConversation operation.
        /// </summary>
        /// <param name="people">The value for the 'people' parameter of the operation.</param>
        /// <param name="conversationId">The value for the 'conversationId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<System.Collections.Generic.IEnumerable<TMPMENRES>> GetPeopleOnConversation(System.Collections.Generic.IEnumerable<string> people, int conversationId, Nullable<int> jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("people", people);
            parameters.Add("conversationId", conversationId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPeopleOnConversation", parameters);
            // Cast matches the typeof passed in the same call.
            return ((InvokeOperation<System.Collections.Generic.IEnumerable<TMPMENRES>>)(this.InvokeOperation("GetPeopleOnConversation", typeof(System.Collections.Generic.IEnumerable<TMPMENRES>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceByEmail operation.
        /// </summary>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<Ress> GetResourceByEmail(string email, System.Action<InvokeOperation<Ress>> callback, object userState) {
            // The result is a Ress value returned by an invoke operation, so it is not attached to
            // the Resses set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("email", email);
            this.ValidateMethod("GetResourceByEmail", parameters);
            return this.InvokeOperation<Ress>("GetResourceByEmail", typeof(Ress), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceByEmail operation.
        /// </summary>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<Ress> GetResourceByEmail(string email) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("email", email);
            this.ValidateMethod("GetResourceByEmail", parameters);
            // Cast matches typeof(Ress).
            return ((InvokeOperation<Ress>)(this.InvokeOperation("GetResourceByEmail", typeof(Ress), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceInformationForConversation operation.
        /// </summary>
        /// <param name="conversationId">The value for the 'conversationId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<System.Collections.Generic.List<ResourceInformation>> GetResourceInformationForConversation(int conversationId, System.Action<InvokeOperation<System.Collections.Generic.List<ResourceInformation>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("GetResourceInformationForConversation", parameters);
            // Returns a List of ResourceInformation, untracked by the context.
            return this.InvokeOperation<System.Collections.Generic.List<ResourceInformation>>("GetResourceInformationForConversation", typeof(System.Collections.Generic.List<ResourceInformation>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceInformationForConversation operation.
        /// </summary>
        /// <param name="conversationId">The value for the 'conversationId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<System.Collections.Generic.List<ResourceInformation>> GetResourceInformationForConversation(int conversationId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("GetResourceInformationForConversation", parameters);
            // Cast matches the List type passed in the same call.
            return ((InvokeOperation<System.Collections.Generic.List<ResourceInformation>>)(this.InvokeOperation("GetResourceInformationForConversation", typeof(System.Collections.Generic.List<ResourceInformation>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are ints.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTaskNameFromConversationId operation.
        /// </summary>
        /// <param name="conversationId">The value for the 'conversationId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetTaskNameFromConversationId(int conversationId, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("GetTaskNameFromConversationId", parameters);
            // Returns a string.
            return this.InvokeOperation<string>("GetTaskNameFromConversationId", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTaskNameFromConversationId operation.
        /// </summary>
        /// <param name="conversationId">The value for the 'conversationId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<string> GetTaskNameFromConversationId(int conversationId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationId", conversationId);
            this.ValidateMethod("GetTaskNameFromConversationId", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetTaskNameFromConversationId", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MarkConversationAsRead operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter of the operation.</param>
        /// <param name="MarkAsRead">The value for the 'MarkAsRead' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation MarkConversationAsRead(System.Collections.Generic.IEnumerable<int> ids, bool MarkAsRead, System.Action<InvokeOperation> callback, object userState) {
            // One call covers many conversations; MarkAsRead chooses the direction, so false marks
            // them unread.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            parameters.Add("MarkAsRead", MarkAsRead);
            this.ValidateMethod("MarkConversationAsRead", parameters);
            // No return value.
            return this.InvokeOperation("MarkConversationAsRead", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MarkConversationAsRead operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter of the operation.</param>
        /// <param name="MarkAsRead">The value for the 'MarkAsRead' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation MarkConversationAsRead(System.Collections.Generic.IEnumerable<int> ids, bool MarkAsRead) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            parameters.Add("MarkAsRead", MarkAsRead);
            this.ValidateMethod("MarkConversationAsRead", parameters);
            return this.InvokeOperation("MarkConversationAsRead", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the NotifyOnConversationChanges operation.
        /// </summary>
        /// <param name="commentId">The value for the 'commentId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation NotifyOnConversationChanges(int commentId, System.Action<InvokeOperation> callback, object userState) {
            // Takes a comment id, not a conversation id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commentId", commentId);
            this.ValidateMethod("NotifyOnConversationChanges", parameters);
            return this.InvokeOperation("NotifyOnConversationChanges", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the NotifyOnConversationChanges operation.
        /// </summary>
        /// <param name="commentId">The value for the 'commentId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation NotifyOnConversationChanges(int commentId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commentId", commentId);
            this.ValidateMethod("NotifyOnConversationChanges", parameters);
            return this.InvokeOperation("NotifyOnConversationChanges", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the NotifyOnConversationChangesInternal operation.
        /// </summary>
        /// <param name="commentId">The value for the 'commentId' parameter of the operation.</param>
        /// <param name="silent">The value for the 'silent' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation NotifyOnConversationChangesInternal(int commentId, bool silent, System.Action<InvokeOperation> callback, object userState) {
            // silent is passed straight to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commentId", commentId);
            parameters.Add("silent", silent);
            this.ValidateMethod("NotifyOnConversationChangesInternal", parameters);
            return this.InvokeOperation("NotifyOnConversationChangesInternal", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the NotifyOnConversationChangesInternal operation.
        /// </summary>
        /// <param name="commentId">The value for the 'commentId' parameter of the operation.</param>
        /// <param name="silent">The value for the 'silent' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation NotifyOnConversationChangesInternal(int commentId, bool silent) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commentId", commentId);
            parameters.Add("silent", silent);
            this.ValidateMethod("NotifyOnConversationChangesInternal", parameters);
            return this.InvokeOperation("NotifyOnConversationChangesInternal", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the RemoveConversationsUserGroupData operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter of the operation.</param>
        /// <param name="groupId">The value for the 'groupId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation RemoveConversationsUserGroupData(System.Collections.Generic.IEnumerable<int> ids, int groupId, System.Action<InvokeOperation> callback, object userState) {
            // Counterpart of AddConversationsUserGroupData with the same parameters.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            parameters.Add("groupId", groupId);
            this.ValidateMethod("RemoveConversationsUserGroupData", parameters);
            return this.InvokeOperation("RemoveConversationsUserGroupData", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RemoveConversationsUserGroupData operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter of the operation.</param>
        /// <param name="groupId">The value for the 'groupId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation RemoveConversationsUserGroupData(System.Collections.Generic.IEnumerable<int> ids, int groupId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            parameters.Add("groupId", groupId);
            this.ValidateMethod("RemoveConversationsUserGroupData", parameters);
            return this.InvokeOperation("RemoveConversationsUserGroupData", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the RemoveResourceFromConversations operation.
        /// </summary>
        /// <param name="conversationIds">The value for the 'conversationIds' parameter of the operation.</param>
        /// <param name="unsubscribe">The value for the 'unsubscribe' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation RemoveResourceFromConversations(System.Collections.Generic.Dictionary<int, Nullable<int>> conversationIds, bool unsubscribe, System.Action<InvokeOperation> callback, object userState) {
            // The dictionary maps a conversation id to a nullable int; keys are unique by
            // construction, so one entry per conversation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationIds", conversationIds);
            parameters.Add("unsubscribe", unsubscribe);
            this.ValidateMethod("RemoveResourceFromConversations", parameters);
            // No return value.
            return this.InvokeOperation("RemoveResourceFromConversations", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RemoveResourceFromConversations operation.
        /// </summary>
        /// <param name="conversationIds">The value for the 'conversationIds' parameter of the operation.</param>
        /// <param name="unsubscribe">The value for the 'unsubscribe' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation RemoveResourceFromConversations(System.Collections.Generic.Dictionary<int, Nullable<int>> conversationIds, bool unsubscribe) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationIds", conversationIds);
            parameters.Add("unsubscribe", unsubscribe);
            this.ValidateMethod("RemoveResourceFromConversations", parameters);
            return this.InvokeOperation("RemoveResourceFromConversations", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ResCreateNewContact operation.
        /// </summary>
        /// <param name="parentressid">The value for the 'parentressid' parameter of the operation.</param>
        /// <param name="contactname">The value for the 'contactname' parameter of the operation.</param>
        /// <param name="contactemail">The value for the 'contactemail' parameter of the operation.</param>
        /// <param name="conversationid">The value for the 'conversationid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> ResCreateNewContact(int parentressid, string contactname, string contactemail, Nullable<int> conversationid, System.Action<InvokeOperation<int>> callback, object userState) {
            // conversationid may be null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentressid", parentressid);
            parameters.Add("contactname", contactname);
            parameters.Add("contactemail", contactemail);
            parameters.Add("conversationid", conversationid);
            this.ValidateMethod("ResCreateNewContact", parameters);
            // Returns an int produced by the server.
            return this.InvokeOperation<int>("ResCreateNewContact", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCreateNewContact operation.
        /// </summary>
        /// <param name="parentressid">The value for the 'parentressid' parameter of the operation.</param>
        /// <param name="contactname">The value for the 'contactname' parameter of the operation.</param>
        /// <param name="contactemail">The value for the 'contactemail' parameter of the operation.</param>
        /// <param name="conversationid">The value for the 'conversationid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> ResCreateNewContact(int parentressid, string contactname, string contactemail, Nullable<int> conversationid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentressid", parentressid);
            parameters.Add("contactname", contactname);
            parameters.Add("contactemail", contactemail);
            parameters.Add("conversationid", conversationid);
            this.ValidateMethod("ResCreateNewContact", parameters);
            // Cast matches typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("ResCreateNewContact", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SetTaskAsDone operation.
        /// </summary>
        /// <param name="refid">The value for the 'refid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<bool> SetTaskAsDone(int refid, System.Action<InvokeOperation<bool>> callback, object userState) {
            // Returns a bool from the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refid", refid);
            this.ValidateMethod("SetTaskAsDone", parameters);
            return this.InvokeOperation<bool>("SetTaskAsDone", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SetTaskAsDone operation.
        /// </summary>
        /// <param name="refid">The value for the 'refid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<bool> SetTaskAsDone(int refid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refid", refid);
            this.ValidateMethod("SetTaskAsDone", parameters);
            // Cast matches typeof(bool).
            return ((InvokeOperation<bool>)(this.InvokeOperation("SetTaskAsDone", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UnsubscribeOther operation.
        /// </summary>
        /// <param name="conversationid">The value for the 'conversationid' parameter of the operation.</param>
        /// <param name="ress">The value for the 'ress' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation UnsubscribeOther(int conversationid, int ress, System.Action<InvokeOperation> callback, object userState) {
            // The key "ress" matches the server parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationid", conversationid);
            parameters.Add("ress", ress);
            this.ValidateMethod("UnsubscribeOther", parameters);
            return this.InvokeOperation("UnsubscribeOther", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UnsubscribeOther operation.
        /// </summary>
        /// <param name="conversationid">The value for the 'conversationid' parameter of the operation.</param>
        /// <param name="ress">The value for the 'ress' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation UnsubscribeOther(int conversationid, int ress) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("conversationid", conversationid);
            parameters.Add("ress", ress);
            this.ValidateMethod("UnsubscribeOther", parameters);
            return this.InvokeOperation("UnsubscribeOther", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the UpdateUnreadComments operation.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> UpdateUnreadComments(Nullable<int> userId, System.Action<InvokeOperation<int>> callback, object userState) {
            // userId may be null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("UpdateUnreadComments", parameters);
            // Returns an int; marked with side effects, so a POST.
            return this.InvokeOperation<int>("UpdateUnreadComments", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UpdateUnreadComments operation.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/>.</returns>
        public InvokeOperation<int> UpdateUnreadComments(Nullable<int> userId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("UpdateUnreadComments", parameters);
            // Cast matches typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("UpdateUnreadComments", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> for the ConversationCenterDomainContext.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the base class to build the container; every entity set the properties
            // above read must be registered there.
            return new ConversationCenterDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract for the 'ConversationCenterDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IConversationCenterDomainServiceContract {

            /// <summary>
            /// The Action value is split across string literals; only the joined text counts, and
            /// it must match the server action exactly or the call faults.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/AddConversationsUserGroupData" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/AddConversationsUserGroupDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/AddConversationsUserGroupDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddConversationsUserGroupData(System.Collections.Generic.IEnumerable<int> ids, int groupId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Begin and End methods must keep the pair names and the End return type that the
            /// service uses.
            /// </summary>
            void EndAddConversationsUserGroupData(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/AddConversationToInbox" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/AddConversationToInboxResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/AddConversationToInboxDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddConversationToInbox(int conversationid, System.AsyncCallback callback, object asyncState);

            void EndAddConversationToInbox(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/AddResourcesToConversation" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/AddResourcesToConversationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/AddResourcesToConversationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddResourcesToConversation(System.Collections.Generic.IEnumerable<int> resourcesId, int conversationId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The int here is the value the typed invoke overload hands back.
            /// </summary>
            int EndAddResourcesToConversation(System.IAsyncResult result);

            /// <summary>
            /// Invoke operations carry no WebGet attribute, so they are sent as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/AllowConversationTimeReg", ReplyAction="http://tempuri.org/ConversationCenterDomainService/AllowConversationTimeRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/AllowConversationTimeRegDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAllowConversationTimeReg(System.Nullable<int> refType, System.Nullable<int> refId, System.Nullable<int> jobId, System.Nullable<System.DateTime> date, bool hasComment, System.AsyncCallback callback, object asyncState);

            void EndAllowConversationTimeReg(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/ApproveConversationByType" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/ApproveConversationByTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/ApproveConversationByTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApproveConversationByType(int reftype, System.AsyncCallback callback, object asyncState);

            void EndApproveConversationByType(System.IAsyncResult result);

            /// <summary>
            /// Parameter names and order must match the client method and the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/CleanUpConversations", ReplyAction="http://tempuri.org/ConversationCenterDomainService/CleanUpConversationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/CleanUpConversationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCleanUpConversations(bool doneTasks, bool mydonetasks, bool closedTickets, bool myclosedtickets, System.Nullable<System.DateTime> LastWrittenOn, System.AsyncCallback callback, object asyncState);

            void EndCleanUpConversations(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/ConversationAddResource", ReplyAction="http://tempuri.org/ConversationCenterDomainService/ConversationAddResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/ConversationAddResourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConversationAddResource(int convId, int resourceId, System.AsyncCallback callback, object asyncState);

            void EndConversationAddResource(System.IAsyncResult result);

            /// <summary>
            /// Ten parameters, in the same order as the server method.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/ConvertCommentToTask", ReplyAction="http://tempuri.org/ConversationCenterDomainService/ConvertCommentToTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/ConvertCommentToTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertCommentToTask(int commentid, int CopyRes, string FirstCommentText, bool createAsTicket, System.Nullable<int> ticketTypeId, System.Nullable<int> ticketCategoryId, System.Nullable<int> assignedResourceId, System.Nullable<int> serviceLineId, System.Nullable<int> ticketStatusId, string taskName, System.AsyncCallback callback, object asyncState);

            int EndConvertCommentToTask(System.IAsyncResult result);

            /// <summary>
            /// The split literal joins to the plain operation name; a change on either side must
            /// keep the joined text intact.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/ConvertTextBytesToUTF8" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Both Action and ReplyAction are split mid-word; the joined strings are what must
            /// match.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/ConvertTextBytesToUTF8Str" +
                "ing", ReplyAction="http://tempuri.org/ConversationCenterDomainService/ConvertTextBytesToUTF8StringRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// The split strings join to FinishConversationCommentWork and its Response action.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/FinishConversationC" +
                "ommentWork", ReplyAction="http://tempuri.org/ConversationCenterDomainService/FinishConversationCommentWo" +
                "rkResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/FinishConversationCommentWorkDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinishConversationCommentWork(int conversationsCommentId, WorkBook.Server.Services.ConversationCenter.StringObject ToList, WorkBook.Server.Services.ConversationCenter.StringObject Tags, bool isEdit, bool changedFromPrivateToPublic, System.AsyncCallback callback, object asyncState);

            void EndFinishConversationCommentWork(System.IAsyncResult result);

            /// <summary>
            /// Joined actions name the BasedOnConversationId variant; the split points differ from
            /// the variant above but the joined text is what matters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/FinishConversationC" +
                "ommentWorkBasedOnConversationId", ReplyAction="http://tempuri.org/ConversationCenterDomainService/FinishConversationCommentWo" +
                "rkBasedOnConversationIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/FinishConversationCommentWorkBasedOnConversationIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinishConversationCommentWorkBasedOnConversationId(int conversationsId, WorkBook.Server.Services.ConversationCenter.StringObject ToList, WorkBook.Server.Services.ConversationCenter.StringObject Tags, bool isEdit, bool changedFromPrivateToPublic, System.AsyncCallback callback, object asyncState);

            void EndFinishConversationCommentWorkBasedOnConversationId(System.IAsyncResult result);

            /// <summary>
            /// WebGet sends the query as an HTTP GET, matching the false side-effect flag in
            /// GetAllRessQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetAllRess", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetAllRessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetAllRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllRess(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Queries return a QueryResult wrapping the entities, unlike invoke operations, which
            /// return plain values.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.AvailableResources> EndGetAllRess(System.IAsyncResult result);

            /// <summary>
            /// Joined Action is the GetAllRessForPortalUser action.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetAllRessForPortalUser" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetAllRessForPortalUserResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetAllRessForPortalUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllRessForPortalUser(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Ress> EndGetAllRessForPortalUser(System.IAsyncResult result);

            /// <summary>
            /// No WebGet: invoke operations go as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Nullable jobid is carried in the GET query string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetContactsRelated" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetContactsRelatedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetContactsRelatedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactsRelated(System.Nullable<int> jobid, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.AvailableResources> EndGetContactsRelated(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationAddUse" +
                "rList", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationAddUserListRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationAddUserListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationAddUserList(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationAddUserList> EndGetConversationAddUserList(System.IAsyncResult result);

            /// <summary>
            /// Attribute order does not matter; WebGet still makes this a GET.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationNotific" +
                "ationByComment", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationNotific" +
                "ationByCommentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationNotificationByCommentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversationNotificationByComment(int id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationNotification> EndGetConversationNotificationByComment(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationNotific" +
                "ationByConversation", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationNotific" +
                "ationByConversationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationNotificationByConversationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversationNotificationByConversation(int id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationNotification> EndGetConversationNotificationByConversation(System.IAsyncResult result);

            /// <summary>
            /// GET query with no parameters.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversations", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversations(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Conversation> EndGetConversations(System.IAsyncResult result);

            /// <summary>
            /// Joined Action reads GetConversationsComment, singular.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsComme" +
                "nt", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsCommentResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsCommentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsComment(int ConversationId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsComment> EndGetConversationsComment(System.IAsyncResult result);

            /// <summary>
            /// Joined Action reads GetConversationsComments, plural.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsComme" +
                "nts", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsCommentsResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsCommentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsComments(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsComment> EndGetConversationsComments(System.IAsyncResult result);

            /// <summary>
            /// The singular attachment action returns ConversationsCommentsLink entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsComme" +
                "ntsAttachment", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsCommentsAttach" +
                "mentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsCommentsAttachmentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsCommentsAttachment(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsCommentsLink> EndGetConversationsCommentsAttachment(System.IAsyncResult result);

            /// <summary>
            /// The plural attachment action returns ConversationsCommentsAttachment entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsComme" +
                "ntsAttachments", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsCommentsAttach" +
                "mentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsCommentsAttachmentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsCommentsAttachments(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsCommentsAttachment> EndGetConversationsCommentsAttachments(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsGroupV" +
                "iew", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsGroupViewRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsGroupViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsGroupView(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsGroupView> EndGetConversationsGroupView(System.IAsyncResult result);

            /// <summary>
            /// The id sequence rides in the GET query string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsList", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsList(System.Collections.Generic.IEnumerable<int> conversationIds, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Conversation> EndGetConversationsList(System.IAsyncResult result);

            /// <summary>
            /// All fourteen filter values go into the GET query string, so long text or tags
            /// lengthen the URL.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsLite", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsLiteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsLiteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsLite(bool personal, System.Nullable<int> refType, System.Nullable<int> refId, System.Nullable<int> jobId, System.Nullable<int> resource, System.Nullable<System.DateTime> start, System.Nullable<System.DateTime> end, string text, System.Nullable<int> groupId, System.Nullable<int> filter, System.Nullable<int> inboxFilter, System.Nullable<int> customer, string tags, System.Nullable<bool> userGroups, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Conversation> EndGetConversationsLite(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsResou" +
                "rces", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsResourcesRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsResources(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsResource> EndGetConversationsResources(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsResou" +
                "rcesForCurrentUser", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsResourcesFo" +
                "rCurrentUserResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsResourcesForCurrentUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsResourcesForCurrentUser(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Ress> EndGetConversationsResourcesForCurrentUser(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsSearc" +
                "hCustomers", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsSearchCu" +
                "stomersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsSearchCustomersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsSearchCustomers(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.SearchFilterCust> EndGetConversationsSearchCustomers(System.IAsyncResult result);

            /// <summary>
            /// GET with the int filter in the query string.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsTaskV" +
                "iew", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsTaskViewRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsTaskViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversationsTaskView(int filter, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsTaskView> EndGetConversationsTaskView(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsTicke" +
                "tView", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsTicketViewRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsTicketViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetConversationsTicketView(int filter, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsTicketView> EndGetConversationsTicketView(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsTicke" +
                "tViewPortal", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsTicketViewPo" +
                "rtalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsTicketViewPortalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversationsTicketViewPortal(int filter, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsTicketViewPortal> EndGetConversationsTicketViewPortal(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsUserGr" +
                "oup", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsUserGroupRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsUserGroupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversationsUserGroup(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsUserGroup> EndGetConversationsUserGroup(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsUserGr" +
                "oupData", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetConversationsUserGroupDa" +
                "taResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetConversationsUserGroupDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversationsUserGroupData(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsUserGroupData> EndGetConversationsUserGroupData(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetEmp", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetEmpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetEmpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmp(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.AvailableResources> EndGetEmp(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetJobTeam", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetJobTeamResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetJobTeamDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobTeam(System.Nullable<int> jobid, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.AvailableResources> EndGetJobTeam(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetLastConversati" +
                "onsComment", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetLastConversationsCommen" +
                "tResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetLastConversationsCommentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLastConversationsComment(int refId, int refType, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ConversationsComment> EndGetLastConversationsComment(System.IAsyncResult result);

            /// <summary>
            /// Plain string result, no QueryResult wrapper.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetMessageByIDWith" +
                "Lcid", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetMessageByIDWithLcidResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Result is a plain sequence, not a QueryResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetPeopleOnConve" +
                "rsation", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetPeopleOnConversatio" +
                "nResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetPeopleOnConversationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPeopleOnConversation(System.Collections.Generic.IEnumerable<string> people, int conversationId, System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.IEnumerable<WorkBook.Server.Services.ConversationCenter.TMPMENRES> EndGetPeopleOnConversation(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetQuickSearchReso" +
                "urceDataForConversations", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetQuickSearchReso" +
                "urceDataForConversationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetQuickSearchResourceDataForConversationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearchResourceDataForConversations(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.QuickSearhResourceData> EndGetQuickSearchResourceDataForConversations(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetQuickSearchReso" +
                "urceDataForConversationsByResourceTypeId", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetQuickSearchReso" +
                "urceDataForConversationsByResourceTypeIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetQuickSearchResourceDataForConversationsByResourceTypeIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearchResourceDataForConversationsByResourceTypeId(int resourceTypeId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.QuickSearhResourceData> EndGetQuickSearchResourceDataForConversationsByResourceTypeId(System.IAsyncResult result);

            /// <summary>
            /// Returns a single Ress, not a QueryResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetResourceByEmai" +
                "l", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetResourceByEmailRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetResourceByEmailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceByEmail(string email, System.AsyncCallback callback, object asyncState);

            WorkBook.Server.Services.ConversationCenter.Ress EndGetResourceByEmail(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetResourceInformat" +
                "ionForConversation", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetResourceInformationForC" +
                "onversationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetResourceInformationForConversationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceInformationForConversation(int conversationId, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.List<WorkBook.Server.Services.ConversationCenter.ResourceInformation> EndGetResourceInformationForConversation(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetResourceSetti" +
                "ng", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetResourceSettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// The "Converastion" spelling is part of the action and must stay as it is to match
            /// the server.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetRessForConverastion", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetRessForConverastionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetRessForConverastionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessForConverastion(int conversationId, System.Nullable<int> taskId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Ress> EndGetRessForConverastion(System.IAsyncResult result);

            /// <summary>
            /// Joined Action is GetSingleConversation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetSingleConvers" +
                "ation", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetSingleConversation" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetSingleConversationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSingleConversation(int conversationId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Conversation> EndGetSingleConversation(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetSingleConversationByCommentId", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetSingleConversationByCommentId" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetSingleConversationByCommentIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSingleConversationByCommentId(int commentId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Conversation> EndGetSingleConversationByCommentId(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetSingleConversati" +
                "onByRef", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetSingleConversationBy" +
                "RefResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetSingleConversationByRefDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSingleConversationByRef(int reftype, int refid, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.Conversation> EndGetSingleConversationByRef(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetTagRefs", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetTagRefsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetTagRefsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTagRefs(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.TagRef> EndGetTagRefs(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetTaskNameFromCon" +
                "versationId", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetTaskNameFromConvers" +
                "ationIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetTaskNameFromConversationIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskNameFromConversationId(int conversationId, System.AsyncCallback callback, object asyncState);

            string EndGetTaskNameFromConversationId(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/GetUserGroups", ReplyAction="http://tempuri.org/ConversationCenterDomainService/GetUserGroupsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/GetUserGroupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserGroups(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.ObjectReference> EndGetUserGroups(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/MarkConversatio" +
                "nAsRead", ReplyAction="http://tempuri.org/ConversationCenterDomainService/MarkConversationAsReadResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/MarkConversationAsReadDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMarkConversationAsRead(System.Collections.Generic.IEnumerable<int> ids, bool MarkAsRead, System.AsyncCallback callback, object asyncState);

            void EndMarkConversationAsRead(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/NotifyOnConversat" +
                "ionChanges", ReplyAction="http://tempuri.org/ConversationCenterDomainService/NotifyOnConversation" +
                "ChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/NotifyOnConversationChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNotifyOnConversationChanges(int commentId, System.AsyncCallback callback, object asyncState);

            void EndNotifyOnConversationChanges(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/NotifyOnConversat" +
                "ionChangesInternal", ReplyAction="http://tempuri.org/ConversationCenterDomainService/NotifyOnConvers" +
                "ationChangesInternalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/NotifyOnConversationChangesInternalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNotifyOnConversationChangesInternal(int commentId, bool silent, System.AsyncCallback callback, object asyncState);

            void EndNotifyOnConversationChangesInternal(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/RemoveConversatio" +
                "nsUserGroupData", ReplyAction="http://tempuri.org/ConversationCenterDomainService/RemoveConversation" +
                "sUserGroupDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/RemoveConversationsUserGroupDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveConversationsUserGroupData(System.Collections.Generic.IEnumerable<int> ids, int groupId, System.AsyncCallback callback, object asyncState);

            void EndRemoveConversationsUserGroupData(System.IAsyncResult result);

            /// <summary>
            /// The dictionary parameter must be serializable by the service as a key/value
            /// collection.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/RemoveResourceFr" +
                "omConversations", ReplyAction="http://tempuri.org/ConversationCenterDomainService/RemoveResourceFromCon" +
                "versationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/RemoveResourceFromConversationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveResourceFromConversations(System.Collections.Generic.Dictionary<int, System.Nullable<int>> conversationIds, bool unsubscribe, System.AsyncCallback callback, object asyncState);

            void EndRemoveResourceFromConversations(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/ResCreateNewContact" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/ResCreateNewContactResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/ResCreateNewContactDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCreateNewContact(int parentressid, string contactname, string contactemail, System.Nullable<int> conversationid, System.AsyncCallback callback, object asyncState);

            int EndResCreateNewContact(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/SetTaskAsDone", ReplyAction="http://tempuri.org/ConversationCenterDomainService/SetTaskAsDoneResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/SetTaskAsDoneDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetTaskAsDone(int refid, System.AsyncCallback callback, object asyncState);

            bool EndSetTaskAsDone(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/UnsubscribeOther" +
                "", ReplyAction="http://tempuri.org/ConversationCenterDomainService/UnsubscribeOtherResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/UnsubscribeOtherDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUnsubscribeOther(int conversationid, int ress, System.AsyncCallback callback, object asyncState);

            void EndUnsubscribeOther(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/UpdateUnreadComme" +
                "nts", ReplyAction="http://tempuri.org/ConversationCenterDomainService/UpdateUnreadCommentsRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/UpdateUnreadCommentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateUnreadComments(System.Nullable<int> userId, System.AsyncCallback callback, object asyncState);

            int EndUpdateUnreadComments(System.IAsyncResult result);

            /// <summary>
            /// Used by the base class for SubmitChanges; only sets registered with edit, add or
            /// delete rights produce entries.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ConversationCenterDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the processed change set entries, which the client merges back into tracked
            /// entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the ConversationCenterDomainContext entity container.
        /// </summary>
        internal sealed class ConversationCenterDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Each set's rights are fixed here: None is read-only, Edit allows changes only, All
            /// allows add, edit and delete.
            /// </summary>
            public ConversationCenterDomainContextEntityContainer() {
                this.CreateEntitySet<AvailableResources>(EntitySetOperations.None);
                this.CreateEntitySet<Conversation>(EntitySetOperations.All);
                this.CreateEntitySet<ConversationAddUserList>(EntitySetOperations.None);
                this.CreateEntitySet<ConversationNotification>(EntitySetOperations.None);
                this.CreateEntitySet<ConversationsComment>(EntitySetOperations.All);
                this.CreateEntitySet<ConversationsCommentsAttachment>(EntitySetOperations.All);
                this.CreateEntitySet<ConversationsCommentsLink>(EntitySetOperations.All);
                this.CreateEntitySet<ConversationsGroupView>(EntitySetOperations.None);
                this.CreateEntitySet<ConversationsResource>(EntitySetOperations.All);
                // ConversationsSubject has no property or query on the context; it is registered
                // so entities of this type arriving with loads have a set to go into.
                this.CreateEntitySet<ConversationsSubject>(EntitySetOperations.None);
                this.CreateEntitySet<ConversationsTaskView>(EntitySetOperations.None);
                this.CreateEntitySet<ConversationsTicketView>(EntitySetOperations.None);
                this.CreateEntitySet<ConversationsTicketViewPortal>(EntitySetOperations.None);
                this.CreateEntitySet<ConversationsUserGroup>(EntitySetOperations.None);
                this.CreateEntitySet<ConversationsUserGroupData>(EntitySetOperations.None);
                this.CreateEntitySet<ObjectReference>(EntitySetOperations.None);
                this.CreateEntitySet<QuickSearhResourceData>(EntitySetOperations.None);
                // ResourcePicture is registered without a property or query, so it only fills
                // through results that carry it.
                this.CreateEntitySet<ResourcePicture>(EntitySetOperations.None);
                // Edit only: new Ress entities cannot be added here.
                this.CreateEntitySet<Ress>(EntitySetOperations.Edit);
                this.CreateEntitySet<SearchFilterCust>(EntitySetOperations.None);
                // Tag is read-only and has no property; TagRef below is editable.
                this.CreateEntitySet<Tag>(EntitySetOperations.None);
                this.CreateEntitySet<TagRef>(EntitySetOperations.All);
            }
        }
    }
}
