namespace WorkBook.Server.Services.Blog
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.BusinessLogic.Blog;
    using WorkBook.Server.PresentationModel.Blog;
    
    
    /// <summary>
    /// The 'BlogDomainContext' domain context.
    /// </summary>
    public sealed class BlogDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of a BlogDomainContext object.
        /// </summary>
        public BlogDomainContext() : 
                this(new WebDomainClient<BlogDomainContext.IBlogDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Blog-BlogDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of a BlogDomainContext object.
        /// </summary>
        public BlogDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<BlogDomainContext.IBlogDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of a BlogDomainContext object.
        /// </summary>
        /// <param name="domainClient">
        /// The DomainClient instance to use for this context.
        /// </param>
        public BlogDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of all BlogEntry entities.
        /// </summary>
        public EntitySet<BlogEntry> BlogEntries
        {
            get
            {
                // The same set is returned on every call. Entities from all loads merge into it by
                // identity, so repeated loads update existing instances rather than adding
                // duplicates.
                return base.EntityContainer.GetEntitySet<BlogEntry>();
            }
        }

        /// <summary>
        /// Gets the set of all Blog entities.
        /// </summary>
        public EntitySet<Blog> Blogs
        {
            get
            {
                // Blogs in this set can be edited but not added or removed; see the container
                // below.
                return base.EntityContainer.GetEntitySet<Blog>();
            }
        }

        /// <summary>
        /// Gets the set of all Comment entities.
        /// </summary>
        public EntitySet<Comment> Comments
        {
            get
            {
                // Comments loaded by any of the comment queries all land in this single set.
                return base.EntityContainer.GetEntitySet<Comment>();
            }
        }

        /// <summary>
        /// Creates a new EntityQuery&lt;BlogEntry&gt; that can be used to query the 'BlogEntry' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        public EntityQuery<BlogEntry> GetAllBlogEntriesQuery()
        {
            // ValidateMethod checks the parameters against the validation rules on the operation
            // and throws before any request is made. It must run before CreateQuery so invalid
            // input never reaches the server.
            this.ValidateMethod("GetAllBlogEntriesQuery", null);
            // The arguments are hasSideEffects false and isComposable true. The query is sent as a
            // GET, and any Where, OrderBy, Skip or Take the caller appends is serialized and
            // applied on the server.
            return base.CreateQuery<BlogEntry>("GetAllBlogEntries", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Blog&gt; that can be used to query the 'Blog' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        public EntityQuery<Blog> GetAllBlogsQuery()
        {
            // No parameters are passed, so null is given to both ValidateMethod and CreateQuery.
            this.ValidateMethod("GetAllBlogsQuery", null);
            return base.CreateQuery<Blog>("GetAllBlogs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Comment&gt; that can be used to query the 'Comment' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        public EntityQuery<Comment> GetAllCommentsQuery()
        {
            this.ValidateMethod("GetAllCommentsQuery", null);
            return base.CreateQuery<Comment>("GetAllComments", null, false, true);
        }

        /// <summary>
        /// Creates a new EntityQuery&lt;Blog&gt; that can be used to query the 'Blog' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        /// <param name="parentType">The 'parentType' parameter of the query method.</param>
        /// <param name="parentID">The 'parentID' parameter of the query method.</param>
        public EntityQuery<Blog> GetBlogByParentInfoQuery(BlogParentType parentType, int parentID)
        {
            // The dictionary keys are bound by name to the server method's parameters, so spelling
            // and case must match exactly. For example, "parentID" here and "parentId" in the tag
            // filter query are both deliberate.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentType", parentType);
            parameters.Add("parentID", parentID);
            // parentType is sent as the BlogParentType enum value, so client and server must share
            // the same enum members.
            this.ValidateMethod("GetBlogByParentInfoQuery", parameters);
            return base.CreateQuery<Blog>("GetBlogByParentInfo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BlogEntry&gt; that can be used to query the 'BlogEntry' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        /// <param name="parentType">The 'parentType' parameter of the query method.</param>
        /// <param name="parentID">The 'parentID' parameter of the query method.</param>
        public EntityQuery<BlogEntry> GetBlogEntriesByBlogQuery(BlogParentType parentType, int parentID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentType", parentType);
            parameters.Add("parentID", parentID);
            // The parameters are the same as GetBlogByParentInfoQuery, but the call targets
            // entries rather than the blog.
            this.ValidateMethod("GetBlogEntriesByBlogQuery", parameters);
            return base.CreateQuery<BlogEntry>("GetBlogEntriesByBlog", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BlogEntry&gt; that can be used to query the 'BlogEntry' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        /// <param name="parentType">The 'parentType' parameter of the query method.</param>
        /// <param name="parentId">The 'parentId' parameter of the query method.</param>
        /// <param name="filterTag">The 'filterTag' parameter of the query method.</param>
        public EntityQuery<BlogEntry> GetBlogEntriesByBlogWithTagFilterQuery(BlogParentType parentType, int parentId, string filterTag)
        {
            // The filterTag value is passed as given. A null string is sent as a null parameter,
            // and its handling is left to the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentType", parentType);
            // This key is "parentId", unlike "parentID" in the neighbouring queries, because it
            // follows the server parameter name.
            parameters.Add("parentId", parentId);
            parameters.Add("filterTag", filterTag);
            this.ValidateMethod("GetBlogEntriesByBlogWithTagFilterQuery", parameters);
            return base.CreateQuery<BlogEntry>("GetBlogEntriesByBlogWithTagFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BlogEntry&gt; that can be used to query the 'BlogEntry' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        /// <param name="searchCriteriaString">The 'searchCriteriaString' parameter of the query method.</param>
        /// <param name="doSearchHeadlines">The 'doSearchHeadlines' parameter of the query method.</param>
        /// <param name="doSearchContent">The 'doSearchContent' parameter of the query method.</param>
        /// <param name="doSearchTags">The 'doSearchTags' parameter of the query method.</param>
        /// <param name="doSearchComments">The 'doSearchComments' parameter of the query method.</param>
        public EntityQuery<BlogEntry> GetBlogEntriesBySearchCriteriaQuery(string searchCriteriaString, bool doSearchHeadlines, bool doSearchContent, bool doSearchTags, bool doSearchComments)
        {
            // All four flags are sent with every call. Which fields are searched is decided on the
            // server from these values, including the case where all four are false.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchCriteriaString", searchCriteriaString);
            parameters.Add("doSearchHeadlines", doSearchHeadlines);
            parameters.Add("doSearchContent", doSearchContent);
            parameters.Add("doSearchTags", doSearchTags);
            parameters.Add("doSearchComments", doSearchComments);
            // searchCriteriaString is sent as given. Trimming or splitting of the string, if any,
            // is done by the server.
            this.ValidateMethod("GetBlogEntriesBySearchCriteriaQuery", parameters);
            return base.CreateQuery<BlogEntry>("GetBlogEntriesBySearchCriteria", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BlogEntry&gt; that can be used to query the 'BlogEntry' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        /// <param name="blogEntryID">The 'blogEntryID' parameter of the query method.</param>
        public EntityQuery<BlogEntry> GetBlogEntryByIDQuery(int blogEntryID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("blogEntryID", blogEntryID);
            // This still returns a composable query that may be empty. A missing id yields no
            // entities rather than an error.
            this.ValidateMethod("GetBlogEntryByIDQuery", parameters);
            return base.CreateQuery<BlogEntry>("GetBlogEntryByID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Comment&gt; that can be used to query the 'Comment' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        /// <param name="commentID">The 'commentID' parameter of the query method.</param>
        public EntityQuery<Comment> GetCommentByIDQuery(int commentID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("commentID", commentID);
            // As with GetBlogEntryByIDQuery, an unknown id loads nothing into Comments.
            this.ValidateMethod("GetCommentByIDQuery", parameters);
            return base.CreateQuery<Comment>("GetCommentByID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Comment&gt; that can be used to query the 'Comment' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        /// <param name="blogEntryID">The 'blogEntryID' parameter of the query method.</param>
        public EntityQuery<Comment> GetCommentsByBlogEntryIDQuery(int blogEntryID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("blogEntryID", blogEntryID);
            // Comments returned here are merged into Comments together with those from other
            // comment queries.
            this.ValidateMethod("GetCommentsByBlogEntryIDQuery", parameters);
            return base.CreateQuery<Comment>("GetCommentsByBlogEntryID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Blog&gt; that can be used to query the 'Blog' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        public EntityQuery<Blog> GetCurrentUserSubscribedBlogsQuery()
        {
            // No user argument is sent, so the user is taken from the server-side request context.
            this.ValidateMethod("GetCurrentUserSubscribedBlogsQuery", null);
            return base.CreateQuery<Blog>("GetCurrentUserSubscribedBlogs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;BlogEntry&gt; that can be used to query the 'BlogEntry' entities exposed by this context's 'BlogDomainService'.
        /// </summary>
        /// <param name="count">The 'count' parameter of the query method.</param>
        /// <param name="onlyUserSubscribed">The 'onlyUserSubscribed' parameter of the query method.</param>
        public EntityQuery<BlogEntry> GetNewestBlogEntriesQuery(int count, bool onlyUserSubscribed)
        {
            // count is passed through unchecked. Zero or negative values reach the server as they
            // are.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("count", count);
            parameters.Add("onlyUserSubscribed", onlyUserSubscribed);
            // The onlyUserSubscribed flag narrows the result on the server to the current user's
            // subscriptions.
            this.ValidateMethod("GetNewestBlogEntriesQuery", parameters);
            return base.CreateQuery<BlogEntry>("GetNewestBlogEntries", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetBlogEntryTagCountByBlog operation.
        /// </summary>
        /// <param name="parentType">The 'parentType' parameter of the operation.</param>
        /// <param name="parentID">The 'parentID' parameter of the operation.</param>
        /// <param name="minimumCount">The 'minimumCount' parameter of the operation.</param>
        /// <param name="callback">
        /// The callback delegate that will be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the callback delegate.
        /// </param>
        /// <returns>Returns an InvokeOperation&lt;System.Collections.Generic.Dictionary&lt;string, int&gt;&gt;.</returns>
        public InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetBlogEntryTagCountByBlog(BlogParentType parentType, int parentID, int minimumCount, Action<InvokeOperation<System.Collections.Generic.Dictionary<string, int>>> callback, object userState)
        {
            // This overload passes the callback and userState on to InvokeOperation. The callback
            // runs when the operation completes, whether it succeeded or failed. If it fails and
            // the callback does not call MarkErrorAsHandled, the error is rethrown.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentType", parentType);
            parameters.Add("parentID", parentID);
            parameters.Add("minimumCount", minimumCount);
            this.ValidateMethod("GetBlogEntryTagCountByBlog", parameters);
            // hasSideEffects is true, which, together with the missing WebGet on the contract,
            // makes this a POST. The result is a dictionary of string keys to int counts,
            // available in Value once the operation completes.
            return this.InvokeOperation<System.Collections.Generic.Dictionary<string, int>>("GetBlogEntryTagCountByBlog", typeof(System.Collections.Generic.Dictionary<string, int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBlogEntryTagCountByBlog operation.
        /// </summary>
        /// <param name="parentType">The 'parentType' parameter of the operation.</param>
        /// <param name="parentID">The 'parentID' parameter of the operation.</param>
        /// <param name="minimumCount">The 'minimumCount' parameter of the operation.</param>
        /// <returns>Returns an InvokeOperation&lt;System.Collections.Generic.Dictionary&lt;string, int&gt;&gt;.</returns>
        public InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetBlogEntryTagCountByBlog(BlogParentType parentType, int parentID, int minimumCount)
        {
            // This overload has no callback. The caller must watch Completed or poll IsComplete on
            // the returned operation. An error that is not marked as handled is thrown.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentType", parentType);
            parameters.Add("parentID", parentID);
            parameters.Add("minimumCount", minimumCount);
            this.ValidateMethod("GetBlogEntryTagCountByBlog", parameters);
            // The non-generic InvokeOperation returns the base type, so the cast to the typed
            // operation is needed for the caller to read Value as a dictionary.
            return ((InvokeOperation<System.Collections.Generic.Dictionary<string, int>>)(this.InvokeOperation("GetBlogEntryTagCountByBlog", typeof(System.Collections.Generic.Dictionary<string, int>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBlogEntryTagCountTotal operation.
        /// </summary>
        /// <param name="minimumcount">The 'minimumcount' parameter of the operation.</param>
        /// <param name="callback">
        /// The callback delegate that will be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the callback delegate.
        /// </param>
        /// <returns>Returns an InvokeOperation&lt;System.Collections.Generic.Dictionary&lt;string, int&gt;&gt;.</returns>
        public InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetBlogEntryTagCountTotal(int minimumcount, Action<InvokeOperation<System.Collections.Generic.Dictionary<string, int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key is all lower case, "minimumcount", to match the server parameter. Writing
            // "minimumCount" as in GetBlogEntryTagCountByBlog would not bind.
            parameters.Add("minimumcount", minimumcount);
            this.ValidateMethod("GetBlogEntryTagCountTotal", parameters);
            return this.InvokeOperation<System.Collections.Generic.Dictionary<string, int>>("GetBlogEntryTagCountTotal", typeof(System.Collections.Generic.Dictionary<string, int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBlogEntryTagCountTotal operation.
        /// </summary>
        /// <param name="minimumcount">The 'minimumcount' parameter of the operation.</param>
        /// <returns>Returns an InvokeOperation&lt;System.Collections.Generic.Dictionary&lt;string, int&gt;&gt;.</returns>
        public InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetBlogEntryTagCountTotal(int minimumcount)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("minimumcount", minimumcount);
            this.ValidateMethod("GetBlogEntryTagCountTotal", parameters);
            return ((InvokeOperation<System.Collections.Generic.Dictionary<string, int>>)(this.InvokeOperation("GetBlogEntryTagCountTotal", typeof(System.Collections.Generic.Dictionary<string, int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the IsSubscription operation.
        /// </summary>
        /// <param name="parentId">The 'parentId' parameter of the operation.</param>
        /// <param name="userId">The 'userId' parameter of the operation.</param>
        /// <param name="callback">
        /// The callback delegate that will be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that will be passed to the callback delegate.
        /// </param>
        /// <returns>Returns an InvokeOperation&lt;System.Boolean&gt;.</returns>
        public InvokeOperation<bool> IsSubscription(int parentId, int userId, Action<InvokeOperation<bool>> callback, object userState)
        {
            // The user id is supplied by the caller here. GetCurrentUserSubscribedBlogsQuery, in
            // contrast, takes no parameters, so the server decides the user there.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentId", parentId);
            parameters.Add("userId", userId);
            this.ValidateMethod("IsSubscription", parameters);
            // The result is a bool in Value after completion. Value is only meaningful when
            // HasError is false.
            return this.InvokeOperation<bool>("IsSubscription", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the IsSubscription operation.
        /// </summary>
        /// <param name="parentId">The 'parentId' parameter of the operation.</param>
        /// <param name="userId">The 'userId' parameter of the operation.</param>
        /// <returns>Returns an InvokeOperation&lt;System.Boolean&gt;.</returns>
        public InvokeOperation<bool> IsSubscription(int parentId, int userId)
        {
            // This version has no callback, so the returned operation must be observed for
            // completion and errors.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentId", parentId);
            parameters.Add("userId", userId);
            this.ValidateMethod("IsSubscription", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("IsSubscription", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see
        /// cref="EntityContainer"/> class used by the <see
        /// cref="BlogDomainContext"/> class when loading data.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the DomainContext base to build its entity container. Every EntitySet
            // property above reads from this one container, so a set missing here cannot be loaded
            // or submitted through this context.
            return new BlogDomainContext.BlogDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the container for all of the entity sets exposed by the <see
        /// cref="BlogDomainContext"/> domain context.
        /// </summary>
        internal sealed class BlogDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="BlogDomainContextEntityContainer"/> class.
            /// </summary>
            public BlogDomainContextEntityContainer()
            {
                // Blog is created with Edit only, so the client may change loaded blogs but not
                // add or remove them. EntitySet.Add or Remove on Blogs throws
                // InvalidOperationException. BlogEntry and Comment allow add, edit and delete.
                // Changing these flags changes which entries SubmitChanges can carry.
                this.CreateEntitySet<Blog>(EntitySetOperations.Edit);
                this.CreateEntitySet<BlogEntry>(EntitySetOperations.All);
                this.CreateEntitySet<Comment>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Service contract for the 'BlogDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IBlogDomainServiceContract
        {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server contract exactly. If they
            /// differ, calls fail at dispatch even though method names and parameters match.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetAllBlogEntriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetAllBlogEntries", ReplyAction="http://tempuri.org/BlogDomainService/GetAllBlogEntriesResponse")]
            System.IAsyncResult BeginGetAllBlogEntries(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations end in a QueryResult that carries entities and, if requested, a
            /// total count. The invoke operations instead end in plain values.
            /// </summary>
            QueryResult<BlogEntry> EndGetAllBlogEntries(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetAllBlogsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetAllBlogs", ReplyAction="http://tempuri.org/BlogDomainService/GetAllBlogsResponse")]
            System.IAsyncResult BeginGetAllBlogs(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Blog> EndGetAllBlogs(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetAllCommentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetAllComments", ReplyAction="http://tempuri.org/BlogDomainService/GetAllCommentsResponse")]
            System.IAsyncResult BeginGetAllComments(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comment> EndGetAllComments(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetBlogByParentInfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetBlogByParentInfo", ReplyAction="http://tempuri.org/BlogDomainService/GetBlogByParentInfoResponse")]
            System.IAsyncResult BeginGetBlogByParentInfo(BlogParentType parentType, int parentID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Blog> EndGetBlogByParentInfo(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetBlogEntriesByBlogDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetBlogEntriesByBlog", ReplyAction="http://tempuri.org/BlogDomainService/GetBlogEntriesByBlogResponse")]
            System.IAsyncResult BeginGetBlogEntriesByBlog(BlogParentType parentType, int parentID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<BlogEntry> EndGetBlogEntriesByBlog(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetBlogEntriesByBlogWithTagFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetBlogEntriesByBlogWithTagFilter", ReplyAction="http://tempuri.org/BlogDomainService/GetBlogEntriesByBlogWithTagFilterResponse")]
            System.IAsyncResult BeginGetBlogEntriesByBlogWithTagFilter(BlogParentType parentType, int parentId, string filterTag, System.AsyncCallback callback, object asyncState);
            
            QueryResult<BlogEntry> EndGetBlogEntriesByBlogWithTagFilter(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetBlogEntriesBySearchCriteriaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetBlogEntriesBySearchCriteria", ReplyAction="http://tempuri.org/BlogDomainService/GetBlogEntriesBySearchCriteriaResponse")]
            System.IAsyncResult BeginGetBlogEntriesBySearchCriteria(string searchCriteriaString, bool doSearchHeadlines, bool doSearchContent, bool doSearchTags, bool doSearchComments, System.AsyncCallback callback, object asyncState);
            
            QueryResult<BlogEntry> EndGetBlogEntriesBySearchCriteria(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetBlogEntryByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetBlogEntryByID", ReplyAction="http://tempuri.org/BlogDomainService/GetBlogEntryByIDResponse")]
            System.IAsyncResult BeginGetBlogEntryByID(int blogEntryID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<BlogEntry> EndGetBlogEntryByID(System.IAsyncResult result);
            
            /// <summary>
            /// Tag counts, IsSubscription and SubmitChanges have no WebGet, so they go out as POST.
            /// The query operations carry WebGet and are sent as HTTP GET, so their parameters
            /// travel in the query string.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetBlogEntryTagCountByBlogDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetBlogEntryTagCountByBlog", ReplyAction="http://tempuri.org/BlogDomainService/GetBlogEntryTagCountByBlogResponse")]
            System.IAsyncResult BeginGetBlogEntryTagCountByBlog(BlogParentType parentType, int parentID, int minimumCount, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The server returns a dictionary, so it must be serializable on the wire as string
            /// keys with int values.
            /// </summary>
            System.Collections.Generic.Dictionary<string, int> EndGetBlogEntryTagCountByBlog(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetBlogEntryTagCountTotalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetBlogEntryTagCountTotal", ReplyAction="http://tempuri.org/BlogDomainService/GetBlogEntryTagCountTotalResponse")]
            System.IAsyncResult BeginGetBlogEntryTagCountTotal(int minimumcount, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.Dictionary<string, int> EndGetBlogEntryTagCountTotal(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetCommentByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetCommentByID", ReplyAction="http://tempuri.org/BlogDomainService/GetCommentByIDResponse")]
            System.IAsyncResult BeginGetCommentByID(int commentID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comment> EndGetCommentByID(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetCommentsByBlogEntryIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetCommentsByBlogEntryID", ReplyAction="http://tempuri.org/BlogDomainService/GetCommentsByBlogEntryIDResponse")]
            System.IAsyncResult BeginGetCommentsByBlogEntryID(int blogEntryID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comment> EndGetCommentsByBlogEntryID(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetCurrentUserSubscribedBlogsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetCurrentUserSubscribedBlogs", ReplyAction="http://tempuri.org/BlogDomainService/GetCurrentUserSubscribedBlogsResponse")]
            System.IAsyncResult BeginGetCurrentUserSubscribedBlogs(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Blog> EndGetCurrentUserSubscribedBlogs(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/GetNewestBlogEntriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/GetNewestBlogEntries", ReplyAction="http://tempuri.org/BlogDomainService/GetNewestBlogEntriesResponse")]
            System.IAsyncResult BeginGetNewestBlogEntries(int count, bool onlyUserSubscribed, System.AsyncCallback callback, object asyncState);
            
            QueryResult<BlogEntry> EndGetNewestBlogEntries(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/IsSubscriptionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/IsSubscription", ReplyAction="http://tempuri.org/BlogDomainService/IsSubscriptionResponse")]
            System.IAsyncResult BeginIsSubscription(int parentId, int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is a plain bool result with no entity tracking.
            /// </summary>
            bool EndIsSubscription(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no WebGet, so it is sent as a POST. It carries every pending add,
            /// edit and delete across all three entity sets in one ChangeSetEntry batch. The
            /// entries come back with server-side values and any validation or conflict errors.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/BlogDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BlogDomainService/SubmitChanges", ReplyAction="http://tempuri.org/BlogDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries are applied back onto the tracked entities by the client, for
            /// example server-generated keys on new BlogEntry and Comment objects.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
