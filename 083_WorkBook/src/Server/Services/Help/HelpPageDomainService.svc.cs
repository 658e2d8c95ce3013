/*
 * Gives a client typed access to a remote help page domain service. The service offers queries
 * over help pages, URI fragments and URI mappings, and invoke operations that return a setting, a
 * message or a success flag. HelpPageDomainContext turns each call into a dictionary keyed by the
 * server's parameter names and validates it. It then hands the dictionary to the base
 * DomainContext, which sends it through a WebDomainClient built over
 * IHelpPageDomainServiceContract. Loaded entities land in the five entity sets of the nested
 * container, whose flags decide what the client may add, edit or remove before submitting. Every
 * call returns at once and completes asynchronously through the contract's Begin/End pairs.
 */
namespace WorkBook.Server.Services.Help
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;

    /// <summary>
    /// Client context of the help page domain service.
    /// </summary>
    public sealed class HelpPageDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance using the default service address.
        /// </summary>
        public HelpPageDomainContext()
            : this(new WebDomainClient<IHelpPageDomainServiceContract>(new Uri("WorkBook-Server-Services-Help-HelpPageDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance using the given service address.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public HelpPageDomainContext(Uri serviceUri)
            : this(new WebDomainClient<IHelpPageDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance using the given domain client.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public HelpPageDomainContext(DomainClient domainClient)
            : base(domainClient)
        {
        }

        /// <summary>
        /// Loaded help pages. The set is the one registered by
        /// HelpPageDomainContextEntityContainer, so an entity type missing from that constructor
        /// would make this getter throw rather than return null.
        /// </summary>
        public EntitySet<HelpPage> HelpPages
        {
            get { return this.EntityContainer.GetEntitySet<HelpPage>(); }
        }

        /// <summary>
        /// Read-only set that receives results of both GetHelpPageURIFragmentDetailQuery and
        /// SearchHelpPageQuery. Its flags are None, so adding or removing entities here on the
        /// client throws.
        /// </summary>
        public EntitySet<HelpPageURIFragment> HelpPageURIFragments
        {
            get { return this.EntityContainer.GetEntitySet<HelpPageURIFragment>(); }
        }

        /// <summary>
        /// The only set registered with every operation, so mappings can be added, edited and
        /// removed locally and then sent through SubmitChanges. InsertURIMapping is a separate path
        /// that sends one mapping as an invoke parameter.
        /// </summary>
        public EntitySet<HelpPageURIMapping> HelpPageURIMappings
        {
            get { return this.EntityContainer.GetEntitySet<HelpPageURIMapping>(); }
        }

        /// <summary>
        /// Read-only set that receives results of GetHelpPageUriWithPathQuery.
        /// </summary>
        public EntitySet<HelpPageUriID> HelpPageUriIDs
        {
            get { return this.EntityContainer.GetEntitySet<HelpPageUriID>(); }
        }

        /// <summary>
        /// Read-only set that receives results of GetURIFragmentQuery.
        /// </summary>
        public EntitySet<URIFragment> URIFragments
        {
            get { return this.EntityContainer.GetEntitySet<URIFragment>(); }
        }

        /// <summary>
        /// Gets the help page query.
        /// </summary>
        /// <returns>EntityQuery{HelpPage}.</returns>
        public EntityQuery<HelpPage> GetHelpPageQuery()
        {
            // ValidateMethod is given this context method's own name, while CreateQuery below is
            // given the server operation's name without the Query suffix. The two strings differ,
            // and each must stay in step with what it names. Null means there are no parameters to
            // check.
            this.ValidateMethod("GetHelpPageQuery", null);
            // The flags are false for side effects, matching the WebGet on BeginGetHelpPage, and
            // true for composable. The caller may therefore append Where, OrderBy, Skip or Take to
            // the returned query and have them applied on the server.
            return this.CreateQuery<HelpPage>("GetHelpPage", null, false, true);
        }

        /// <summary>
        /// Gets the help page by help page identifier query.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>EntityQuery{HelpPage}.</returns>
        public EntityQuery<HelpPage> GetHelpPageByHelpPageIDQuery(int id)
        {
            // Each key must equal the parameter name in the contract, here the id of
            // BeginGetHelpPageByHelpPageID. A mismatch is not caught at compile time.
            var parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetHelpPageByHelpPageIDQuery", parameters);
            // The only query built as not composable: adding Where or OrderBy to the returned
            // EntityQuery throws, so it has to be loaded as it stands.
            return this.CreateQuery<HelpPage>("GetHelpPageByHelpPageID", parameters, false, false);
        }

        /// <summary>
        /// Gets the help page list query.
        /// </summary>
        /// <param name="uriPath">The URI path.</param>
        /// <param name="searchStr">The search string.</param>
        /// <returns>EntityQuery{HelpPage}.</returns>
        public EntityQuery<HelpPage> GetHelpPageListQuery(string uriPath, string searchStr)
        {
            // Both strings go into the dictionary unchanged, null included. What an empty or null
            // path or search string selects is decided by the server operation.
            var parameters = new Dictionary<string, object>();
            parameters.Add("uriPath", uriPath);
            parameters.Add("searchStr", searchStr);
            this.ValidateMethod("GetHelpPageListQuery", parameters);
            // Composable and free of side effects, like most queries here. Results are HelpPage
            // entities and merge into HelpPages.
            return this.CreateQuery<HelpPage>("GetHelpPageList", parameters, false, true);
        }

        /// <summary>
        /// Gets the help page URI fragment detail query.
        /// </summary>
        /// <returns>EntityQuery{HelpPageURIFragment}.</returns>
        public EntityQuery<HelpPageURIFragment> GetHelpPageURIFragmentDetailQuery()
        {
            // No parameters, so the whole filtering is left to the server or to operators the
            // caller composes onto the query.
            this.ValidateMethod("GetHelpPageURIFragmentDetailQuery", null);
            // Results load into HelpPageURIFragments, the same set that SearchHelpPageQuery fills.
            return this.CreateQuery<HelpPageURIFragment>("GetHelpPageURIFragmentDetail", null, false, true);
        }

        /// <summary>
        /// Gets the help page URI mapping query.
        /// </summary>
        /// <returns>EntityQuery{HelpPageURIMapping}.</returns>
        public EntityQuery<HelpPageURIMapping> GetHelpPageURIMappingQuery()
        {
            // Mappings loaded here can be edited or removed and submitted, because their entity
            // set allows all operations.
            this.ValidateMethod("GetHelpPageURIMappingQuery", null);
            return this.CreateQuery<HelpPageURIMapping>("GetHelpPageURIMapping", null, false, true);
        }

        /// <summary>
        /// Gets the help page URI with path query.
        /// </summary>
        /// <returns>EntityQuery{HelpPageUriID}.</returns>
        public EntityQuery<HelpPageUriID> GetHelpPageUriWithPathQuery()
        {
            // The server operation name differs from the entity type name; results are
            // HelpPageUriID entities.
            this.ValidateMethod("GetHelpPageUriWithPathQuery", null);
            return this.CreateQuery<HelpPageUriID>("GetHelpPageUriWithPath", null, false, true);
        }

        /// <summary>
        /// Gets the URI fragment query.
        /// </summary>
        /// <returns>EntityQuery{URIFragment}.</returns>
        public EntityQuery<URIFragment> GetURIFragmentQuery()
        {
            // Results are URIFragment entities, a different type from HelpPageURIFragment, and go
            // to URIFragments.
            this.ValidateMethod("GetURIFragmentQuery", null);
            return this.CreateQuery<URIFragment>("GetURIFragment", null, false, true);
        }

        /// <summary>
        /// Searches the help page query.
        /// </summary>
        /// <param name="searchString">The search string.</param>
        /// <returns>EntityQuery{HelpPageURIFragment}.</returns>
        public EntityQuery<HelpPageURIFragment> SearchHelpPageQuery(string searchString)
        {
            // The key searchString must match the parameter of BeginSearchHelpPage, which is not
            // named like the searchStr key of GetHelpPageListQuery.
            var parameters = new Dictionary<string, object>();
            parameters.Add("searchString", searchString);
            this.ValidateMethod("SearchHelpPageQuery", parameters);
            // Unlike GetHelpPageListQuery this search yields HelpPageURIFragment entities, not
            // HelpPage entities.
            return this.CreateQuery<HelpPageURIFragment>("SearchHelpPage", parameters, false, true);
        }

        /// <summary>
        /// Gets the basic setting.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>InvokeOperation{System.String}.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            // Invoke operations use the same dictionary-then-validate steps as the queries, but
            // return a single value instead of entities.
            var parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The true flag marks the call as having side effects, and typeof(string) tells the
            // base class how to read the reply. The callback, if one is given, runs once the
            // operation completes, whether it succeeded or failed.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Gets the basic setting.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <returns>InvokeOperation{System.String}.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            // With no callback, the caller has to watch the returned operation, for example its
            // Completed event, to get the value.
            return this.GetBasicSetting(nameOrNumber, null, null);
        }

        /// <summary>
        /// Gets the basic setting accept null value.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>InvokeOperation{System.String}.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same steps as GetBasicSetting, but aimed at a separate server operation. How a
            // missing setting is reported is decided on the server.
            var parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // The operation name must match BeginGetBasicSettingAcceptNullValue in the contract.
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Gets the basic setting accept null value.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <returns>InvokeOperation{System.String}.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            // Returns at once; the string is on the operation's Value only after it completes.
            return this.GetBasicSettingAcceptNullValue(nameOrNumber, null, null);
        }

        /// <summary>
        /// Gets the message by ID.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>InvokeOperation{System.String}.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // The int is boxed into the dictionary; no range check is made here, so any value,
            // zero or negative, reaches the server.
            var parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns the message text as a string once the call completes.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Gets the message by ID.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <returns>InvokeOperation{System.String}.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Convenience overload with no callback or user state.
            return this.GetMessageByID(messageID, null, null);
        }

        /// <summary>
        /// Gets the message by ID with LCID.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The LCID.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>InvokeOperation{System.String}.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both ints are sent as given, under the keys messageID and lcid, which must match the
            // parameters of BeginGetMessageByIDWithLcid.
            var parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same result type as GetMessageByID; only the extra lcid parameter differs.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Gets the message by ID with LCID.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The LCID.</param>
        /// <returns>InvokeOperation{System.String}.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Passes null callback and state, so completion is observed on the returned operation.
            return this.GetMessageByIDWithLcid(messageID, lcid, null, null);
        }

        /// <summary>
        /// Initializes the URI fragments.
        /// </summary>
        /// <param name="uriFragments">The URI fragments.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>InvokeOperation.</returns>
        public InvokeOperation InitializedURIFragment(IEnumerable<string> uriFragments, Action<InvokeOperation> callback, object userState)
        {
            // The sequence is placed into the dictionary as it is, without checks here.
            var parameters = new Dictionary<string, object>();
            parameters.Add("uriFragments", uriFragments);
            this.ValidateMethod("InitializedURIFragment", parameters);
            // Uses typeof(void) with the non-generic InvokeOperation: the reply carries no value,
            // so the caller learns only whether the call completed or failed.
            return this.InvokeOperation("InitializedURIFragment", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Initializes the URI fragments.
        /// </summary>
        /// <param name="uriFragments">The URI fragments.</param>
        /// <returns>InvokeOperation.</returns>
        public InvokeOperation InitializedURIFragment(IEnumerable<string> uriFragments)
        {
            // Convenience overload; the returned InvokeOperation is the only way to see completion
            // or an error.
            return this.InitializedURIFragment(uriFragments, null, null);
        }

        /// <summary>
        /// Inserts the URI mapping.
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>InvokeOperation{System.Boolean}.</returns>
        public InvokeOperation<bool> InsertURIMapping(HelpPageURIMapping mapping, Action<InvokeOperation<bool>> callback, object userState)
        {
            // The mapping entity travels as an operation parameter, not through
            // HelpPageURIMappings and SubmitChanges.
            var parameters = new Dictionary<string, object>();
            parameters.Add("mapping", mapping);
            this.ValidateMethod("InsertURIMapping", parameters);
            // The bool is whatever the server returns. A fault surfaces as an error on the
            // operation, not as false.
            return this.InvokeOperation<bool>("InsertURIMapping", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Inserts the URI mapping.
        /// </summary>
        /// <param name="mapping">The mapping.</param>
        /// <returns>InvokeOperation{System.Boolean}.</returns>
        public InvokeOperation<bool> InsertURIMapping(HelpPageURIMapping mapping)
        {
            // Convenience overload without callback or user state.
            return this.InsertURIMapping(mapping, null, null);
        }

        /// <summary>
        /// Called by the base DomainContext to build its container. The returned container fixes
        /// which entity types this context can hold and what changes each allows.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new HelpPageDomainContextEntityContainer();
        }

        /// <summary>
        /// Registers one entity set for each entity type the context loads. The flags passed here
        /// are what those sets enforce on the client.
        /// </summary>
        internal sealed class HelpPageDomainContextEntityContainer : EntityContainer
        {
            public HelpPageDomainContextEntityContainer()
            {
                // Help pages may be added and edited but not removed, so calling Remove on
                // HelpPages throws.
                this.CreateEntitySet<HelpPage>(EntitySetOperations.Add | EntitySetOperations.Edit);
                // None makes the set read-only: its entities arrive only from queries.
                this.CreateEntitySet<HelpPageURIFragment>(EntitySetOperations.None);
                // Read-only, like the fragment sets.
                this.CreateEntitySet<HelpPageUriID>(EntitySetOperations.None);
                // All permits add, edit and remove, so HelpPageURIMapping is the only type whose
                // deletions can be submitted.
                this.CreateEntitySet<HelpPageURIMapping>(EntitySetOperations.All);
                // Read-only; filled only by GetURIFragmentQuery.
                this.CreateEntitySet<URIFragment>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Service contract of the help page domain service.
        /// </summary>
        [ServiceContract]
        public interface IHelpPageDomainServiceContract
        {
            /// <summary>
            /// Every operation is a Begin/End pair in the asynchronous pattern. Begin takes the
            /// operation's parameters plus a callback and state; End, given the same IAsyncResult,
            /// yields the result or throws the DomainServiceFault named in FaultContract.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Yields the single string that GetBasicSetting exposes as the Value of
            /// InvokeOperation&lt;string&gt;.
            /// </summary>
            string EndGetBasicSetting(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetBasicSettingAcceptNullValue", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetBasicSettingAcceptNullValueResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetBasicSettingAcceptNullValueDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, AsyncCallback callback, object asyncState);

            string EndGetBasicSettingAcceptNullValue(IAsyncResult result);

            /// <summary>
            /// WebGet lets this query go out as an HTTP GET. The invoke operations lack it,
            /// matching the side-effects flag their context methods pass as true.
            /// </summary>
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetHelpPage", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetHelpPageResponse")]
            IAsyncResult BeginGetHelpPage(AsyncCallback callback, object asyncState);

            /// <summary>
            /// QueryResult wraps the returned entities, which the context merges into HelpPages.
            /// </summary>
            QueryResult<HelpPage> EndGetHelpPage(IAsyncResult result);

            /// <summary>
            /// The parameter name id must equal the dictionary key used in
            /// GetHelpPageByHelpPageIDQuery.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageByHelpPageIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageByHelpPageID", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetHelpPageByHelpPageIDResponse")]
            IAsyncResult BeginGetHelpPageByHelpPageID(int id, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns help pages for the requested id; the client cannot compose further operators
            /// onto this query.
            /// </summary>
            QueryResult<HelpPage> EndGetHelpPageByHelpPageID(IAsyncResult result);

            /// <summary>
            /// Parameter order and names here must match the two keys added in
            /// GetHelpPageListQuery.
            /// </summary>
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageList", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetHelpPageListResponse")]
            IAsyncResult BeginGetHelpPageList(string uriPath, string searchStr, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Results merge into HelpPages, alongside pages from the other HelpPage queries.
            /// </summary>
            QueryResult<HelpPage> EndGetHelpPageList(IAsyncResult result);

            /// <summary>
            /// Query with no parameters; results are HelpPageURIFragment entities.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageURIFragmentDetail", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetHelpPageURIFragmentDetailResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageURIFragmentDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetHelpPageURIFragmentDetail(AsyncCallback callback, object asyncState);

            QueryResult<HelpPageURIFragment> EndGetHelpPageURIFragmentDetail(IAsyncResult result);

            /// <summary>
            /// Query with no parameters; the mappings it returns go into the fully editable mapping
            /// set.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageURIMapping", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetHelpPageURIMappingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageURIMappingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetHelpPageURIMapping(AsyncCallback callback, object asyncState);

            QueryResult<HelpPageURIMapping> EndGetHelpPageURIMapping(IAsyncResult result);

            /// <summary>
            /// Query with no parameters whose result type is HelpPageUriID.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageUriWithPath", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetHelpPageUriWithPathResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetHelpPageUriWithPathDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetHelpPageUriWithPath(AsyncCallback callback, object asyncState);

            QueryResult<HelpPageUriID> EndGetHelpPageUriWithPath(IAsyncResult result);

            /// <summary>
            /// No WebGet, so this invoke is not sent as a GET even though it only returns a
            /// message.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);

            string EndGetMessageByID(IAsyncResult result);

            /// <summary>
            /// Takes both ints in the same order as the context method adds them.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(IAsyncResult result);

            /// <summary>
            /// Query with no parameters feeding URIFragments.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/GetURIFragment", ReplyAction = "http://tempuri.org/HelpPageDomainService/GetURIFragmentResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/GetURIFragmentDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetURIFragment(AsyncCallback callback, object asyncState);

            QueryResult<URIFragment> EndGetURIFragment(IAsyncResult result);

            /// <summary>
            /// No WebGet and no result value: the call has side effects, and only its completion or
            /// fault is reported.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/InitializedURIFragmentDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/InitializedURIFragment", ReplyAction = "http://tempuri.org/HelpPageDomainService/InitializedURIFragmentResponse")]
            IAsyncResult BeginInitializedURIFragment(IEnumerable<string> uriFragments, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Although it returns nothing, End is still where a fault from the server is thrown.
            /// </summary>
            void EndInitializedURIFragment(IAsyncResult result);

            /// <summary>
            /// The mapping is serialized as an entity parameter; the result is read by
            /// EndInsertURIMapping.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/InsertURIMappingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/InsertURIMapping", ReplyAction = "http://tempuri.org/HelpPageDomainService/InsertURIMappingResponse")]
            IAsyncResult BeginInsertURIMapping(HelpPageURIMapping mapping, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Result of the insert as reported by the server.
            /// </summary>
            bool EndInsertURIMapping(IAsyncResult result);

            /// <summary>
            /// Marked WebGet like the other queries, with the single searchString parameter.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/SearchHelpPageDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/SearchHelpPage", ReplyAction = "http://tempuri.org/HelpPageDomainService/SearchHelpPageResponse")]
            [WebGet]
            IAsyncResult BeginSearchHelpPage(string searchString, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Search results are HelpPageURIFragment entities, the same type as the fragment
            /// detail query returns.
            /// </summary>
            QueryResult<HelpPageURIFragment> EndSearchHelpPage(IAsyncResult result);

            /// <summary>
            /// Carries the whole change set in one request: added or edited help pages and any
            /// change to URI mappings. No context method calls it by name here, because the base
            /// DomainContext's SubmitChanges reaches it through the domain client.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/HelpPageDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/HelpPageDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/HelpPageDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the change set entries with the server's results, which the base class
            /// applies back to the local entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
