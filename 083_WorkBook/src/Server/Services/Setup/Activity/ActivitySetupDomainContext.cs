namespace WorkBook.Server.Services.Setup.Activity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using System.Windows;


    /// <summary>
    /// The 'ActivitySetupDomainContext' context.
    /// </summary>
    public sealed class ActivitySetupDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivitySetupDomainContext"/> class.
        /// </summary>
        public ActivitySetupDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IActivitySetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Activity-ActivitySetupDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivitySetupDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The <see cref="T:System.Uri"/> for the service. Cannot be null.</param>
        public ActivitySetupDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IActivitySetupDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivitySetupDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="T:DomainClient"/> instance to use for communicating with the <see cref="T:DomainService"/>.  Cannot be null.</param>
        public ActivitySetupDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="Act"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Act> Acts
        {
            get
            {
                // Every load of Act entities merges into this one set, keyed by entity identity.
                // The property always returns the same set instance for this context.
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ActCompany"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ActCompany> ActCompanies
        {
            get
            {
                // Holds ActCompany rows from every GetActivityListsQuery load, whichever compID
                // they came from.
                return base.EntityContainer.GetEntitySet<ActCompany>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ActLangView"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ActLangView> ActLangViews
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ActLangView>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ActPhaseLang"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ActPhaseLang> ActPhaseLangs
        {
            get
            {
                // Shared across all pid values loaded through GetActPhaseLangQuery.
                return base.EntityContainer.GetEntitySet<ActPhaseLang>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ActPhase"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ActPhase> ActPhases
        {
            get
            {
                // The only set here that accepts Add, Edit and Remove, as registered in the
                // container.
                return base.EntityContainer.GetEntitySet<ActPhase>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ActVat"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ActVat> ActVats
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ActVat>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="EmpPost"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<EmpPost> EmpPosts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmpPost>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="FinAccount"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinAccount>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="FinAccountForRevenue"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinAccountForRevenue> FinAccountForRevenues
        {
            get
            {
                // The set for the GetFinAccountListForRevenueACB query results. It is read-only on
                // the client.
                return base.EntityContainer.GetEntitySet<FinAccountForRevenue>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ActLang"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ActLang> ActLangs
        {
            get
            {
                // Rows from GetTranslationDataQuery for every requested lcid accumulate here.
                return base.EntityContainer.GetEntitySet<ActLang>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that are currently loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Lang> Langs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Act}"/> to query <see cref="Act"/> entities.
        /// </summary>
        public EntityQuery<Act> GetActivitiesQuery()
        {
            // ValidateMethod checks the operation name and parameters against the validation
            // metadata before anything is sent, so invalid arguments fail on the caller's thread
            // instead of in the callback.
            this.ValidateMethod("GetActivitiesQuery", null);
            // In CreateQuery the false marks the query as free of side effects, and the true makes
            // it composable. Callers may add Where, OrderBy, Skip or Take before loading, and the
            // service applies them server-side.
            return base.CreateQuery<Act>("GetActivities", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActCompany}"/> to query <see cref="ActCompany"/> entities.
        /// </summary>
        public EntityQuery<ActCompany> GetActivityListsQuery(int compID)
        {
            // The dictionary keys must match the service method's parameter names exactly, case
            // included, because they are sent by name. Renaming compID on one side only breaks the
            // call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            this.ValidateMethod("GetActivityListsQuery", parameters);
            // Loading the same company twice merges by entity key into the one ActCompanies set
            // rather than duplicating rows. With the default merge option, local unsaved edits on
            // those rows are kept.
            return base.CreateQuery<ActCompany>("GetActivityLists", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActLangView}"/> to query <see cref="ActLangView"/> entities.
        /// </summary>
        public EntityQuery<ActLangView> GetActLangListQuery(int aid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // aid selects whose translation rows come back. The results join ActLangViews, which
            // still holds earlier loads for other aid values unless the caller clears it.
            parameters.Add("aid", aid);
            this.ValidateMethod("GetActLangListQuery", parameters);
            return base.CreateQuery<ActLangView>("GetActLangList", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActPhaseLang}"/> to query <see cref="ActPhaseLang"/> entities.
        /// </summary>
        public EntityQuery<ActPhaseLang> GetActPhaseLangQuery(int pid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Results for different pid values accumulate in ActPhaseLangs, so a view showing one
            // phase must filter on its own key.
            parameters.Add("pid", pid);
            this.ValidateMethod("GetActPhaseLangQuery", parameters);
            return base.CreateQuery<ActPhaseLang>("GetActPhaseLang", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActPhase}"/> to query <see cref="ActPhase"/> entities.
        /// </summary>
        public EntityQuery<ActPhase> GetActPhaseListQuery()
        {
            // Takes no parameters, so ValidateMethod receives null instead of an empty dictionary.
            // The operation is still validated by name.
            this.ValidateMethod("GetActPhaseListQuery", null);
            return base.CreateQuery<ActPhase>("GetActPhaseList", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActVat}"/> to query <see cref="ActVat"/> entities.
        /// </summary>
        public EntityQuery<ActVat> GetActVatListQuery(int compID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compID is sent as-is with no client-side range check. Any int, including zero or
            // negative, reaches the service.
            parameters.Add("compID", compID);
            this.ValidateMethod("GetActVatListQuery", parameters);
            return base.CreateQuery<ActVat>("GetActVatList", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmpPost}"/> to query <see cref="EmpPost"/> entities.
        /// </summary>
        public EntityQuery<EmpPost> GetEmpPostListQuery()
        {
            // Loads positions into EmpPosts. The set is read-only, so these rows are for lookup
            // and binding only.
            this.ValidateMethod("GetEmpPostListQuery", null);
            return base.CreateQuery<EmpPost>("GetEmpPostList", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinAccount}"/> to query <see cref="FinAccount"/> entities.
        /// </summary>
        public EntityQuery<FinAccount> GetFinAccountListQuery(int compID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Shares the compID key with the other company-scoped queries. Each string must still
            // match its own service method's parameter name.
            parameters.Add("compID", compID);
            this.ValidateMethod("GetFinAccountListQuery", parameters);
            return base.CreateQuery<FinAccount>("GetFinAccountList", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinAccountForRevenue}"/> to query <see cref="FinAccountForRevenue"/> entities.
        /// </summary>
        public EntityQuery<FinAccountForRevenue> GetFinAccountListForRevenueACBQuery(int compID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The operation name keeps the ACB suffix of the service method while the entity type
            // is FinAccountForRevenue. Both strings must stay as written for the call to resolve.
            parameters.Add("compID", compID);
            this.ValidateMethod("GetFinAccountListForRevenueACBQuery", parameters);
            return base.CreateQuery<FinAccountForRevenue>("GetFinAccountListForRevenueACB", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActLang}"/> to query <see cref="ActLang"/> entities.
        /// </summary>
        public EntityQuery<ActLang> GetTranslationDataQuery(int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // lcid is passed through as an int. Which language rows return is decided by the
            // service.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetTranslationDataQuery", parameters);
            return base.CreateQuery<ActLang>("GetTranslationData", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Lang}"/> to query <see cref="Lang"/> entities.
        /// </summary>
        public EntityQuery<Lang> GetTranslationListQuery()
        {
            // Lang rows are read-only. They list the languages GetTranslationDataQuery can be
            // asked for.
            this.ValidateMethod("GetTranslationListQuery", null);
            return base.CreateQuery<Lang>("GetTranslationList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Int32}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<int> ActPhaseAdd(string PhaseName, Nullable<int> PhaseId, Action<InvokeOperation<int>> callback, object userState)
        {
            // PhaseId is nullable, so null is sent as an explicit null parameter. The key must
            // still be present for the call to match the service signature.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PhaseName", PhaseName);
            parameters.Add("PhaseId", PhaseId);
            this.ValidateMethod("ActPhaseAdd", parameters);
            // The true marks the invoke as having side effects. RIA Services then sends it as a
            // POST instead of a cacheable GET, which matters because this call changes data on the
            // server.
            return this.InvokeOperation<int>("ActPhaseAdd", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Int32}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<int> ActPhaseAdd(string PhaseName, Nullable<int> PhaseId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PhaseName", PhaseName);
            parameters.Add("PhaseId", PhaseId);
            this.ValidateMethod("ActPhaseAdd", parameters);
            // This overload without a callback returns the operation immediately. The int result
            // is only in Value after Completed fires. Reading Value earlier gives the default of
            // zero, not the server's answer.
            return ((InvokeOperation<int>)(this.InvokeOperation("ActPhaseAdd", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation ActPhaseDelete(int PhaseId, int ReplacementId, Action<InvokeOperation> callback, object userState)
        {
            // ReplacementId is a plain int and always sent. The service receives a value even when
            // the caller has no replacement in mind.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PhaseId", PhaseId);
            parameters.Add("ReplacementId", ReplacementId);
            this.ValidateMethod("ActPhaseDelete", parameters);
            // typeof(void) makes this an invoke without a return value. Completion and HasError on
            // the returned operation are the only signal of success.
            return this.InvokeOperation("ActPhaseDelete", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation ActPhaseDelete(int PhaseId, int ReplacementId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PhaseId", PhaseId);
            parameters.Add("ReplacementId", ReplacementId);
            this.ValidateMethod("ActPhaseDelete", parameters);
            // As with every invoke here, the call starts as soon as this method returns. Not
            // attaching Completed means a server fault goes unobserved unless the caller checks
            // the operation later.
            return this.InvokeOperation("ActPhaseDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Int32}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<int> ActPhaseRenumMove(Nullable<int> Pid, bool move, Action<InvokeOperation<int>> callback, object userState)
        {
            // Pid may be null and move is a flag. Both are forwarded under these exact names. What
            // the returned int means is defined by the service.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Pid", Pid);
            parameters.Add("move", move);
            this.ValidateMethod("ActPhaseRenumMove", parameters);
            return this.InvokeOperation<int>("ActPhaseRenumMove", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Int32}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<int> ActPhaseRenumMove(Nullable<int> Pid, bool move)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Pid", Pid);
            parameters.Add("move", move);
            this.ValidateMethod("ActPhaseRenumMove", parameters);
            // Phases already loaded into ActPhases are not refreshed by this invoke. If it changes
            // numbering on the server, the local set stays stale until it is reloaded.
            return ((InvokeOperation<int>)(this.InvokeOperation("ActPhaseRenumMove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Boolean}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<bool> ActReplace(int AidOld, int AidNew, Nullable<int> action, Action<InvokeOperation<bool>> callback, object userState)
        {
            // AidOld and AidNew are required ints while action may be null. The bool result only
            // arrives asynchronously in Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("AidOld", AidOld);
            parameters.Add("AidNew", AidNew);
            parameters.Add("action", action);
            this.ValidateMethod("ActReplace", parameters);
            // Replacing one activity with another on the server does not touch entities cached in
            // this context. Acts and ActCompanies need reloading to reflect it.
            return this.InvokeOperation<bool>("ActReplace", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Boolean}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<bool> ActReplace(int AidOld, int AidNew, Nullable<int> action)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("AidOld", AidOld);
            parameters.Add("AidNew", AidNew);
            parameters.Add("action", action);
            this.ValidateMethod("ActReplace", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("ActReplace", typeof(bool), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Byte__}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The byte array is serialized whole into the request, so its size is bounded by the
            // service's message size limits. An empty array is still sent as a parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The result is a new byte array deserialized from the reply, separate from data.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Byte__}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same input as ConvertTextBytesToUTF8, but the reply is deserialized as a string
            // instead of bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // throwException is forwarded to the service. When it is true, a failure on the server
            // surfaces here as an error on the operation rather than as a value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // A null nameOrNumber is still added under its key and sent as null.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId scopes the lookup. nameOrNumber and throwException are handled as in
            // GetBasicSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetCurrencyIsoCode(int companyId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Parameter is named companyId here, unlike compId or compID elsewhere. Each key must
            // match its own service method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCurrencyIsoCode", parameters);
            return this.InvokeOperation<string>("GetCurrencyIsoCode", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetCurrencyIsoCode(int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCurrencyIsoCode", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCurrencyIsoCode", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Int32}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<int> GetCurrenyOfCompany(Action<InvokeOperation<int>> callback, object userState)
        {
            // No parameters, so null is passed. The company is not chosen by the client in this
            // call.
            this.ValidateMethod("GetCurrenyOfCompany", null);
            return this.InvokeOperation<int>("GetCurrenyOfCompany", typeof(int), null, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Int32}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<int> GetCurrenyOfCompany()
        {
            // The operation name string must match the service method name character for
            // character, because invokes resolve by name at runtime.
            this.ValidateMethod("GetCurrenyOfCompany", null);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetCurrenyOfCompany", typeof(int), null, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // The string result arrives in Value on completion. Until then Value is null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // lcid is sent alongside messageID. Order in the dictionary does not matter because
            // parameters are matched by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both ids are required ints with no client-side check.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_String}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Boolean}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<bool> isAutomaticStatus(int AccId, Action<InvokeOperation<bool>> callback, object userState)
        {
            // The bool reply is false until the operation completes, so callers must wait for
            // Completed before trusting it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("AccId", AccId);
            this.ValidateMethod("isAutomaticStatus", parameters);
            return this.InvokeOperation<bool>("isAutomaticStatus", typeof(bool), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Boolean}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<bool> isAutomaticStatus(int AccId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("AccId", AccId);
            this.ValidateMethod("isAutomaticStatus", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("isAutomaticStatus", typeof(bool), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Int32}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<int> setAutomaticStatus(int UID, int compId, int AccId, Action<InvokeOperation<int>> callback, object userState)
        {
            // Takes three required ids. The int result is defined by the service.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("UID", UID);
            parameters.Add("compId", compId);
            parameters.Add("AccId", AccId);
            this.ValidateMethod("setAutomaticStatus", parameters);
            return this.InvokeOperation<int>("setAutomaticStatus", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{System_Int32}"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation<int> setAutomaticStatus(int UID, int compId, int AccId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("UID", UID);
            parameters.Add("compId", compId);
            parameters.Add("AccId", AccId);
            this.ValidateMethod("setAutomaticStatus", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("setAutomaticStatus", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation UpdateActivityForAllCompanies(int compId, Action<InvokeOperation> callback, object userState)
        {
            // A void invoke with a side effect. It runs on the server for the given compId, and
            // the local ActCompanies set is not updated by it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("UpdateActivityForAllCompanies", parameters);
            return this.InvokeOperation("UpdateActivityForAllCompanies", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation UpdateActivityForAllCompanies(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("UpdateActivityForAllCompanies", parameters);
            return this.InvokeOperation("UpdateActivityForAllCompanies", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation UpdateAID(Nullable<int> aIdOld, Nullable<int> aIdNew, Nullable<int> action, Action<InvokeOperation> callback, object userState)
        {
            // All three arguments are nullable and each is sent even when null, so the service
            // always receives the full parameter set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("aIdOld", aIdOld);
            parameters.Add("aIdNew", aIdNew);
            parameters.Add("action", action);
            this.ValidateMethod("UpdateAID", parameters);
            // Completion carries no value, so errors are visible only through HasError and Error
            // on the returned operation.
            return this.InvokeOperation("UpdateAID", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/>.
        /// </summary>
        /// <returns>A sequence of operation results.</returns>
        public InvokeOperation UpdateAID(Nullable<int> aIdOld, Nullable<int> aIdNew, Nullable<int> action)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("aIdOld", aIdOld);
            parameters.Add("aIdNew", aIdNew);
            parameters.Add("action", action);
            this.ValidateMethod("UpdateAID", parameters);
            return this.InvokeOperation("UpdateAID", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// RIA Services calls this once to build the container behind the EntitySet properties.
        /// Returning a new instance gives each context its own cache, so two contexts never share
        /// loaded entities or pending changes.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // If a type is added to this container, a matching EntitySet property and query
            // usually need adding too. Otherwise the entities load but have no typed accessor.
            return new ActivitySetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operations and change set logic for the domain service exposed by the 'ActivitySetupDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IActivitySetupDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'ActPhaseAdd' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/ActPhaseAdd", ReplyAction="http://tempuri.org/ActivitySetupDomainService/ActPhaseAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/ActPhaseAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginActPhaseAdd(string PhaseName, Nullable<int> PhaseId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ActPhaseAdd' operation.
            /// </summary>
            int EndActPhaseAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ActPhaseDelete' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/ActPhaseDelete", ReplyAction="http://tempuri.org/ActivitySetupDomainService/ActPhaseDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/ActPhaseDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginActPhaseDelete(int PhaseId, int ReplacementId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ActPhaseDelete' operation.
            /// </summary>
            void EndActPhaseDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ActPhaseRenumMove' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/ActPhaseRenumMove", ReplyAction="http://tempuri.org/ActivitySetupDomainService/ActPhaseRenumMoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/ActPhaseRenumMoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginActPhaseRenumMove(Nullable<int> Pid, bool move, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ActPhaseRenumMove' operation.
            /// </summary>
            int EndActPhaseRenumMove(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ActReplace' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/ActReplace", ReplyAction="http://tempuri.org/ActivitySetupDomainService/ActReplaceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/ActReplaceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginActReplace(int AidOld, int AidNew, Nullable<int> action, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ActReplace' operation.
            /// </summary>
            bool EndActReplace(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ActivitySetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ActivitySetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActivities' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetActivities", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetActivitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetActivitiesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivities(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActivities' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActivities(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActivityLists' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetActivityLists", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetActivityListsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetActivityListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityLists(int compID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActivityLists' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActCompany> EndGetActivityLists(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActLangList' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetActLangList", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetActLangListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetActLangListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActLangList(int aid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActLangList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActLangView> EndGetActLangList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActPhaseLang' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetActPhaseLang", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetActPhaseLangResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetActPhaseLangDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActPhaseLang(int pid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActPhaseLang' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActPhaseLang> EndGetActPhaseLang(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActPhaseList' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetActPhaseList", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetActPhaseListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetActPhaseListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActPhaseList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActPhaseList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActPhase> EndGetActPhaseList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActVatList' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetActVatList", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetActVatListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetActVatListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActVatList(int compID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActVatList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActVat> EndGetActVatList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCurrencyIsoCode' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetCurrencyIsoCode", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetCurrencyIsoCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetCurrencyIsoCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencyIsoCode(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCurrencyIsoCode' operation.
            /// </summary>
            string EndGetCurrencyIsoCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCurrenyOfCompany' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetCurrenyOfCompany", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetCurrenyOfCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetCurrenyOfCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrenyOfCompany(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCurrenyOfCompany' operation.
            /// </summary>
            int EndGetCurrenyOfCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEmpPostList' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetEmpPostList", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetEmpPostListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetEmpPostListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpPostList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetEmpPostList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpPost> EndGetEmpPostList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinAccountList' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetFinAccountList", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetFinAccountListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetFinAccountListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccountList(int compID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinAccountList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<FinAccount> EndGetFinAccountList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinAccountListForRevenueACB' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetFinAccountListForRevenueACB", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetFinAccountListForRevenueACBResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetFinAccountListForRevenueACBDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccountListForRevenueACB(int compID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinAccountListForRevenueACB' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<FinAccountForRevenue> EndGetFinAccountListForRevenueACB(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTranslationData' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetTranslationData", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetTranslationDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetTranslationDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTranslationData(int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTranslationData' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActLang> EndGetTranslationData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTranslationList' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/GetTranslationList", ReplyAction="http://tempuri.org/ActivitySetupDomainService/GetTranslationListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/GetTranslationListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTranslationList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTranslationList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetTranslationList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'isAutomaticStatus' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/isAutomaticStatus", ReplyAction="http://tempuri.org/ActivitySetupDomainService/isAutomaticStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/isAutomaticStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginisAutomaticStatus(int AccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'isAutomaticStatus' operation.
            /// </summary>
            bool EndisAutomaticStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'setAutomaticStatus' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/setAutomaticStatus", ReplyAction="http://tempuri.org/ActivitySetupDomainService/setAutomaticStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/setAutomaticStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginsetAutomaticStatus(int UID, int compId, int AccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'setAutomaticStatus' operation.
            /// </summary>
            int EndsetAutomaticStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'UpdateActivityForAllCompanies' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/UpdateActivityForAllCompanies", ReplyAction="http://tempuri.org/ActivitySetupDomainService/UpdateActivityForAllCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/UpdateActivityForAllCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateActivityForAllCompanies(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'UpdateActivityForAllCompanies' operation.
            /// </summary>
            void EndUpdateActivityForAllCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'UpdateAID' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/UpdateAID", ReplyAction="http://tempuri.org/ActivitySetupDomainService/UpdateAIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/UpdateAIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateAID(Nullable<int> aIdOld, Nullable<int> aIdNew, Nullable<int> action, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'UpdateAID' operation.
            /// </summary>
            void EndUpdateAID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
                        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivitySetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ActivitySetupDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActivitySetupDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The client-side entity container for this context. Each entity type it may hold is
        /// registered once, with the operations the client may perform on it. RIA Services uses
        /// these flags to refuse local changes that the service does not accept, before anything is
        /// sent.
        /// </summary>
        internal sealed class ActivitySetupDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// The set of registered types must cover every entity type the queries can return.
            /// Loading an unregistered type into this container fails at runtime.
            /// </summary>
            public ActivitySetupDomainContextEntityContainer()
            {
                // Act is registered with no operations, so the client cannot add, edit or remove
                // activities locally. Instances loaded by GetActivitiesQuery are read-only copies.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                // ActCompany can be added and edited but not removed. Removing one from the set
                // fails locally because Remove is not in the flags.
                this.CreateEntitySet<ActCompany>((EntitySetOperations.Add | EntitySetOperations.Edit));
                // Translation rows can only be edited. New language rows cannot be added from this
                // client and must come from the service.
                this.CreateEntitySet<ActLang>(EntitySetOperations.Edit);
                // ActLangView is edit-only even though it is loaded through its own query, so its
                // changes travel in the same change set as the other edited types.
                this.CreateEntitySet<ActLangView>(EntitySetOperations.Edit);
                // ActPhase is the only type registered with Add, Edit and Remove all set. Phases
                // can be created and deleted through SubmitChanges as well as through the
                // ActPhaseAdd and ActPhaseDelete operations.
                this.CreateEntitySet<ActPhase>(((EntitySetOperations.Add | EntitySetOperations.Edit)
                            | EntitySetOperations.Remove));
                // Phase translations are edit-only, the same as ActLang.
                this.CreateEntitySet<ActPhaseLang>(EntitySetOperations.Edit);
                // ActTrans is registered here but the context exposes no EntitySet property for
                // it. It is reachable only through EntityContainer.GetEntitySet<ActTrans>() or
                // through associations from other entities.
                this.CreateEntitySet<ActTrans>(EntitySetOperations.Edit);
                // VAT codes, positions, accounts and languages below are lookup data. None means
                // any local change to them throws instead of being queued for submit.
                this.CreateEntitySet<ActVat>(EntitySetOperations.None);
                this.CreateEntitySet<EmpPost>(EntitySetOperations.None);
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<FinAccountForRevenue>(EntitySetOperations.None);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
            }
        }
    }
}
