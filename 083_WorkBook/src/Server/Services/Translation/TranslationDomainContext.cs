/*
 * Acts as the client proxy for a translation domain service built on WCF RIA Services. It keeps
 * local caches of Language and Translation entities, builds queries that fill those caches, and
 * invokes server operations that return a single string. A query built here only describes a
 * request: nothing is sent until it is loaded through the base DomainContext, which calls the
 * matching Begin/End pair on ITranslationDomainServiceContract through the DomainClient and merges
 * the results into the entity container. Each public method validates its parameter dictionary
 * under its own method name before sending, and dictionary keys must match the server's parameter
 * names.
 */
namespace WorkBook.Server.Services.Translation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;


    /// <summary>
    /// Represents the DomainContext corresponding to 'TranslationDomainService' DomainService.
    /// </summary>
    public sealed class TranslationDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationDomainContext"/> class.
        /// </summary>
        public TranslationDomainContext() : 
                this(new WebDomainClient<ITranslationDomainServiceContract>(new Uri("WorkBook-Server-Services-Translation-TranslationDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service this DomainContext should communicate with.</param>
        public TranslationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITranslationDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationDomainContext"/> class with the
        /// specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient" /> instance to be used by the DomainContext.</param>
        public TranslationDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Language"/> entities returned from the server.
        /// </summary>
        public EntitySet<Language> Languages
        {
            // Returns the set held by the entity container, so every call yields the same
            // instance; it holds only the Language entities loaded so far and stays empty until a
            // GetLanguagesQuery load completes.
            get
            {
                return base.EntityContainer.GetEntitySet<Language>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Translation"/> entities returned from the server.
        /// </summary>
        public EntitySet<Translation> Translations
        {
            // Translations can be added, edited and removed locally because its set is created
            // with EntitySetOperations.All; those changes stay pending until the context submits
            // them.
            get
            {
                return base.EntityContainer.GetEntitySet<Translation>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Language}"/> to query <see cref="Language"/> entities.
        /// </summary>
        public EntityQuery<Language> GetLanguagesQuery()
        {
            // A null parameter dictionary tells validation that this method takes no arguments.
            this.ValidateMethod("GetLanguagesQuery", null);
            // The arguments are the server operation name, no parameters, no side effects and
            // composable. That lets callers append Where or OrderBy clauses that run on the
            // server, and it matches the WebGet attribute on BeginGetLanguages.
            return this.CreateQuery<Language>("GetLanguages", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Translation}"/> to query <see cref="Translation"/> entities.
        /// </summary>
        public EntityQuery<Translation> GetTranslationsQuery()
        {
            // Same shape as GetLanguagesQuery, but the loaded entities go to the Translations set,
            // whose contents can later be changed and submitted.
            this.ValidateMethod("GetTranslationsQuery", null);
            return this.CreateQuery<Translation>("GetTranslations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Translation}"/> to query <see cref="Translation"/> entities.
        /// </summary>
        public EntityQuery<Translation> GetTranslationsByLcidQuery(int workBookLcid)
        {
            // The key "workBookLcid" must match the server parameter name exactly, since the
            // dictionary is sent as the operation's named arguments; with GET it travels in the
            // request's query string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("workBookLcid", workBookLcid);
            this.ValidateMethod("GetTranslationsByLcidQuery", parameters);
            // Still composable, so callers can narrow the LCID-filtered result further on the
            // server before it is returned.
            return this.CreateQuery<Translation>("GetTranslationsByLcid", parameters, false, true);
        }

        /// <summary>
        /// The true argument marks the call as having side effects, so it is not sent as a GET. The
        /// callback receives the finished operation, whose Value holds the string or whose Error
        /// holds the failure, and userState is passed through unchanged for the caller to read
        /// back.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, System.Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback: the caller must watch the returned operation's Completed
        /// event or IsComplete to read Value. The cast is needed because the non-generic
        /// InvokeOperation returns the base operation type.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Same request shape as GetBasicSetting and differs only in the server operation it names;
        /// how a null or unmatched nameOrNumber is answered is decided by that server operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, System.Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free overload of GetBasicSettingAcceptNullValue; the result arrives only when
        /// the returned operation completes.
        /// </summary>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Sends messageID as an int under the key "messageID"; the callback and userState work as
        /// in GetBasicSetting.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form: the caller reads Value from the returned operation after it
        /// completes.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Both keys must match the server operation's parameter names, because the dictionary is
        /// matched to arguments by name.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of GetMessageByIDWithLcid; it validates the same two parameters
        /// before invoking.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build its container, so the nested class below
            // is the single place where the entity sets and their allowed operations are declared.
            return new TranslationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Holds the entity sets of the <see cref="TranslationDomainContext"/>.
        /// </summary>
        internal sealed class TranslationDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Every EntitySet&lt;T&gt; the context exposes must be created here; GetEntitySet for
            /// a type not registered here fails at runtime.
            /// </summary>
            public TranslationDomainContextEntityContainer()
            {
                // With None, Language entities can only be loaded; trying to add, remove or edit
                // one locally throws, so they are never part of a change set.
                this.CreateEntitySet<Language>(EntitySetOperations.None);
                // With All, additions, edits and removals of Translation entities are tracked and
                // become ChangeSetEntry items for BeginSubmitChanges.
                this.CreateEntitySet<Translation>(EntitySetOperations.All);
            }
        }

        /// <summary>
        /// WebDomainClient uses this interface to build its channel. Each operation is an
        /// asynchronous Begin/End pair, and each Action and ReplyAction string must match the
        /// server's so that requests and replies are routed correctly.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITranslationDomainServiceContract
        {
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TranslationDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranslationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TranslationDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes the IAsyncResult from BeginGetBasicSetting and returns the string result, or
            /// raises the server's fault as a DomainServiceFault.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TranslationDomainService/GetBasicSettingAcceptNullValueDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranslationDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/TranslationDomainService/GetBasicSettingAcceptNullValueRespons" +
                "e")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginGetBasicSettingAcceptNullValue and returns its string result.
            /// </summary>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this query an HTTP GET, which fits its being created with no side
            /// effects in GetLanguagesQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranslationDomainService/GetLanguages", ReplyAction="http://tempuri.org/TranslationDomainService/GetLanguagesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TranslationDomainService/GetLanguagesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLanguages(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult rather than a bare list, so the returned entities arrive
            /// together with their query metadata for merging into the Languages set.
            /// </summary>
            QueryResult<Language> EndGetLanguages(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TranslationDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranslationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TranslationDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginGetMessageByID and returns the message text as a string.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranslationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TranslationDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TranslationDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginGetMessageByIDWithLcid and returns the message text as a string.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TranslationDomainService/GetTranslationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranslationDomainService/GetTranslations", ReplyAction="http://tempuri.org/TranslationDomainService/GetTranslationsResponse")]
            System.IAsyncResult BeginGetTranslations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the unfiltered translations query; its entities are merged into the
            /// Translations set.
            /// </summary>
            QueryResult<Translation> EndGetTranslations(System.IAsyncResult result);

            /// <summary>
            /// workBookLcid is the only argument and is carried in the GET request, together with
            /// any query clauses the caller composed.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranslationDomainService/GetTranslationsByLcid", ReplyAction="http://tempuri.org/TranslationDomainService/GetTranslationsByLcidResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TranslationDomainService/GetTranslationsByLcidDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTranslationsByLcid(int workBookLcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the LCID-filtered translations query; its entities are merged into the same
            /// Translations set as the unfiltered query's.
            /// </summary>
            QueryResult<Translation> EndGetTranslationsByLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Receives the pending change set, which can hold only Translation entries because
            /// Language is registered with no allowed operations.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TranslationDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TranslationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TranslationDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the change set entries after server processing; the base context uses them
            /// to apply server-assigned values and errors back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
