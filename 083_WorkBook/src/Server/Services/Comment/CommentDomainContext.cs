/*
 * Client context for the comment domain service. It owns one entity container with sets for
 * comments, comment mentions and Ress entities, builds queries that load comments and mentions,
 * and wraps three service operations that return strings. Each public method puts its arguments
 * into a dictionary keyed by parameter name, checks them with ValidateMethod, then passes the
 * operation name to the base class, which sends the call through the domain client given in the
 * constructors. Query methods return EntityQuery objects that only run when passed to the base
 * Load. Invoke methods start the call at once and return an InvokeOperation whose string arrives
 * asynchronously.
 */
namespace WorkBook.Server.Services.Comment {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'CommentDomainContext' DomainContext.
    /// </summary>
    public sealed class CommentDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CommentDomainContext"/> class.
        /// </summary>
        public CommentDomainContext() : 
                this(new WebDomainClient<ICommentDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Comment-CommentDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CommentDomainContext"/> class.
        /// </summary>
        public CommentDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ICommentDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CommentDomainContext"/> class.
        /// </summary>
        public CommentDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comment"/> entities that can be added, edited or deleted.
        /// </summary>
        public EntitySet<Comment> Comments {
            // Returns the container's set. Only additions are enabled for it (see the container
            // constructor), so loaded comments cannot be edited or removed through it.
            get {
                return base.EntityContainer.GetEntitySet<Comment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CommentMention"/> entities that can be added, edited or deleted.
        /// </summary>
        public EntitySet<CommentMention> CommentMentions {
            // Created with no operations enabled, so this set only holds loaded mentions.
            get {
                return base.EntityContainer.GetEntitySet<CommentMention>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Comment}"/> to query <see cref="Comment"/> entities.
        /// </summary>
        public EntityQuery<Comment> GetCommentQuery(int parentId, int typeId) {
            // The keys are the server operation's parameter names, and the values are sent with
            // the query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentId", parentId);
            parameters.Add("typeId", typeId);
            // Checks the arguments against the validation rules of the named method before any
            // request is built.
            this.ValidateMethod("GetCommentQuery", parameters);
            // The wire operation name drops the Query suffix. False means no side effects; true
            // lets callers compose further LINQ clauses, such as filtering, sorting or paging,
            // onto the query before loading.
            return base.CreateQuery<Comment>("GetComment", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CommentMention}"/> to query <see cref="CommentMention"/> entities.
        /// </summary>
        public EntityQuery<CommentMention> GetCommentMentionsQuery() {
            // No parameters, so null goes to both validation and query creation.
            this.ValidateMethod("GetCommentMentionsQuery", null);
            return base.CreateQuery<CommentMention>("GetCommentMentions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Comment}"/> to query <see cref="Comment"/> entities.
        /// </summary>
        public EntityQuery<Comment> GetSingleCommentQuery(int commentId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("commentId", commentId);
            this.ValidateMethod("GetSingleCommentQuery", parameters);
            // Unlike the other two queries, this one is not composable, so no further clauses can
            // be appended before loading.
            return base.CreateQuery<Comment>("GetSingleComment", parameters, false, false);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // True marks the call as having side effects, so it is not sent as a cacheable GET.
            // The callback receives the finished operation, carrying userState back with it.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Overload without a callback: it uses the non-generic InvokeOperation and casts the
            // result, so callers watch Completed or Value on the returned object.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Same pattern as GetBasicSetting, with the message number as the only argument.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same as GetMessageByID, with lcid added as a second named argument.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Callback-less variant, with the same cast as the other overloads.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates an <see cref="EntityContainer"/> for the current <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityContainer"/> that contains
        /// all the metadata and operations for the current <see cref="DomainContext"/>.
        /// </returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the base class to build its container; the sets registered there decide
            // which entity types this context can hold.
            return new CommentDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains all the operations and associations (via relationship metadata) for <see cref="CommentDomainContext"/>.
        /// </summary>
        internal sealed class CommentDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Gets the <see cref="EntitySetMetadata"/> instances.
            /// </summary>
            public CommentDomainContextEntityContainer() {
                // Comments are the only type that accepts additions. Edits and deletions are not
                // enabled for any of the three sets.
                base.CreateEntitySet<Comment>(EntitySetOperations.Add);
                base.CreateEntitySet<CommentMention>(EntitySetOperations.None);
                // Ress has no public set property, so Ress entities are reached through each
                // comment's Ress reference or through the container.
                base.CreateEntitySet<Ress>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Wire contract with a Begin/End pair per operation in the async pattern. Server errors
        /// come back as DomainServiceFault.
        /// </summary>
        [System.ServiceModel.ServiceContract()]        
        public interface ICommentDomainServiceContract {
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/CommentDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CommentDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CommentDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets the query operations go out as GET requests. The invoke operations and
            /// SubmitChanges lack it.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CommentDomainService/GetComment", ReplyAction="http://tempuri.org/CommentDomainService/GetCommentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CommentDomainService/GetCommentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetComment(int parentId, int typeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query results arrive wrapped in QueryResult rather than as a bare list.
            /// </summary>
            QueryResult<Comment> EndGetComment(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CommentDomainService/GetCommentMentions", ReplyAction="http://tempuri.org/CommentDomainService/GetCommentMentionsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CommentDomainService/GetCommentMentionsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCommentMentions(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CommentMention> EndGetCommentMentions(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CommentDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CommentDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CommentDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CommentDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CommentDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CommentDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CommentDomainService/GetSingleComment", ReplyAction="http://tempuri.org/CommentDomainService/GetSingleCommentResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CommentDomainService/GetSingleCommentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSingleComment(int commentId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comment> EndGetSingleComment(System.IAsyncResult result);
            
            /// <summary>
            /// Receives the entries for pending changes when the base SubmitChanges runs, and
            /// returns the entries after the server has processed them.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CommentDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CommentDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CommentDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
