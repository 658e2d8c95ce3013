/*
 * Gives a client typed access to one remote domain service through a DomainClient, and keeps all
 * loaded entities in one shared EntityContainer. Query methods only describe a request. Passing
 * the EntityQuery to the base Load method runs it and merges the results into the entity set of
 * that type, so every Ressource-returning query fills the same Ressources set. Invoke methods send
 * their call at once and deliver the result later, through a callback or the operation's Completed
 * event. Each method validates its parameters under its own name first. The nested contract names
 * the wire operations, including SubmitChanges for pending Ressource edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Controls;
using System.Windows.Browser;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// Sealed. The typed members here only name operations and pack parameters. Loading, change
    /// tracking and submitting are done by the DomainContext base, using the container built in
    /// CreateEntityContainer and the channel described by the nested contract.
    /// </summary>
    public sealed class RessourceListDomainContext : DomainContext
    {
        /// <summary>
        /// Parameterless form with a fixed relative service address. The WebDomainClient is typed
        /// by the nested contract so it knows which Begin/End operations exist. It chains through
        /// the Uri constructor, so all three constructors end in the same base call.
        /// </summary>
        public RessourceListDomainContext() : 
                this(new WebDomainClient<IRessourceListDomainServiceContract>(new System.Uri("WorkBook-Server-Services-RessourceListDomainService.svc", System.UriKind.Relative)))
        {
        }
    
        /// <summary>
        /// Lets a caller target another address with the same contract. Whatever service answers
        /// there must offer the same operation actions and parameter names.
        /// </summary>
        public RessourceListDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IRessourceListDomainServiceContract>(serviceUri))
        {
        }
    
        /// <summary>
        /// Accepts any DomainClient, which is the point where a different transport can be
        /// supplied. The base keeps it and routes every query, invoke and submit through it.
        /// </summary>
        public RessourceListDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
    
        /// <summary>
        /// Every set property reads from the one container created by CreateEntityContainer.
        /// Repeated reads return the same set, and entities stay in it across loads until detached
        /// or cleared. GetCompAllQuery is the one query here that returns CompAll.
        /// </summary>
        public EntitySet<CompAll> CompAlls
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CompAll>();
            }
        }
    
        /// <summary>
        /// Filled by GetContactPersonQuery, GetContactsQuery, GetPartnersQuery,
        /// GetResourceFromIDQuery, GetRessourcesQuery and GetRessourcesProspectAccountQuery, so
        /// results of one load sit beside those of another. Bind to a load's own Entities when only
        /// that load's rows should show. This is the only set that accepts add, edit and remove.
        /// </summary>
        public EntitySet<Ressource> Ressources
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Ressource>();
            }
        }
    
        /// <summary>
        /// Filled by GetContriesQuery. It is read-only on the client because its set was created
        /// with no allowed operations.
        /// </summary>
        public EntitySet<Country> Countries
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Country>();
            }
        }
    
        /// <summary>
        /// Filled by GetCountryCountiesQuery; read-only like Countries.
        /// </summary>
        public EntitySet<CountryCounty> CountryCounties
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CountryCounty>();
            }
        }
    
        /// <summary>
        /// Filled by GetCountryStateQuery; read-only.
        /// </summary>
        public EntitySet<CountryState> CountryStates
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CountryState>();
            }
        }
    
        /// <summary>
        /// Filled by GetFavoriteListQuery. SetAsFavorite returns nothing and does not touch this
        /// set, so the set shows a change only after the favourite query is loaded again.
        /// </summary>
        public EntitySet<ResourceFavorite> ResourceFavorites
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ResourceFavorite>();
            }
        }
    
        /// <summary>
        /// Holds results of GetResourceChildSearchQuery. Entities from earlier searches remain in
        /// the set, so bind to a load's own Entities when only the latest search should appear.
        /// </summary>
        public EntitySet<ResourceChildSearchResult> ResourceChildSearchResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ResourceChildSearchResult>();
            }
        }
    
        /// <summary>
        /// Accumulates the same way as the child search set, for results of
        /// GetResourceCrossSearchQuery.
        /// </summary>
        public EntitySet<ResourceCrossSearchResult> ResourceCrossSearchResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ResourceCrossSearchResult>();
            }
        }
    
        /// <summary>
        /// Filled by GetResponsibleQuery; read-only.
        /// </summary>
        public EntitySet<Responsible> Responsibles
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Responsible>();
            }
        }
    
        /// <summary>
        /// Describes a parameterless load of CompAll entities. Nothing is sent until the query is
        /// passed to Load, and the caller may still append LINQ operators before that.
        /// </summary>
        public EntityQuery<CompAll> GetCompAllQuery()
        {
            // The string must equal this method's own name, because validation finds the method by
            // that name. A null dictionary means there are no parameters to check.
            this.ValidateMethod("GetCompAllQuery", null);
            // The third argument, false, marks the query as free of side effects, matching the
            // WebGet attribute on its contract operation. The fourth, true, makes it composable,
            // so Where, OrderBy, Skip or Take added by the caller travel to the server and narrow
            // the result there.
            return base.CreateQuery<CompAll>("GetCompAll", null, false, true);
        }
    
        /// <summary>
        /// Loads Ressource entities with no arguments. Results land in Ressources beside those of
        /// the other Ressource queries.
        /// </summary>
        public EntityQuery<Ressource> GetContactPersonQuery()
        {
            this.ValidateMethod("GetContactPersonQuery", null);
            return base.CreateQuery<Ressource>("GetContactPerson", null, false, true);
        }
    
        /// <summary>
        /// Builds a Ressource query for one parentResId. The dictionary key must equal the service
        /// parameter name, since the dictionary is what is sent for the call.
        /// </summary>
        public EntityQuery<Ressource> GetContactsQuery(int parentResId)
        {
            // A fresh dictionary per call, so queries built earlier keep their own values. Add
            // throws on a repeated key, so each name appears exactly once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentResId", parentResId);
            // Runs before CreateQuery, so a rejected parameter set throws synchronously and no
            // query object is returned.
            this.ValidateMethod("GetContactsQuery", parameters);
            // Uses the operation name without the Query suffix; that name must match the
            // contract's GetContacts pair.
            return base.CreateQuery<Ressource>("GetContacts", parameters, false, true);
        }
    
        /// <summary>
        /// Loads Country entities into Countries. The method, query and contract names share the
        /// same spelling, and client and service must agree on it for the call to resolve.
        /// </summary>
        public EntityQuery<Country> GetContriesQuery()
        {
            this.ValidateMethod("GetContriesQuery", null);
            return base.CreateQuery<Country>("GetContries", null, false, true);
        }
    
        /// <summary>
        /// Loads CountryCounty entities into CountryCounties. There are no parameters, so the null
        /// dictionary leaves nothing to check.
        /// </summary>
        public EntityQuery<CountryCounty> GetCountryCountiesQuery()
        {
            this.ValidateMethod("GetCountryCountiesQuery", null);
            return base.CreateQuery<CountryCounty>("GetCountryCounties", null, false, true);
        }
    
        /// <summary>
        /// Loads CountryState entities into CountryStates.
        /// </summary>
        public EntityQuery<CountryState> GetCountryStateQuery()
        {
            this.ValidateMethod("GetCountryStateQuery", null);
            return base.CreateQuery<CountryState>("GetCountryState", null, false, true);
        }
    
        /// <summary>
        /// Loads ResourceFavorite entities into ResourceFavorites. The query passes no user or id,
        /// so which favourites come back is decided entirely by the service.
        /// </summary>
        public EntityQuery<ResourceFavorite> GetFavoriteListQuery()
        {
            this.ValidateMethod("GetFavoriteListQuery", null);
            return base.CreateQuery<ResourceFavorite>("GetFavoriteList", null, false, true);
        }
    
        /// <summary>
        /// Loads Ressource entities into Ressources with no filter parameters.
        /// </summary>
        public EntityQuery<Ressource> GetPartnersQuery()
        {
            this.ValidateMethod("GetPartnersQuery", null);
            return base.CreateQuery<Ressource>("GetPartners", null, false, true);
        }
    
        /// <summary>
        /// Both values are sent even when null. A null searchText or ressType is still added as a
        /// key, so the service receives an explicit null rather than a missing argument.
        /// </summary>
        public EntityQuery<ResourceChildSearchResult> GetResourceChildSearchQuery(string searchText, Nullable<int> ressType)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchText", searchText);
            parameters.Add("ressType", ressType);
            this.ValidateMethod("GetResourceChildSearchQuery", parameters);
            // Composable like the other queries, so a caller can page a large search with Skip and
            // Take before loading.
            return base.CreateQuery<ResourceChildSearchResult>("GetResourceChildSearch", parameters, false, true);
        }
    
        /// <summary>
        /// Cross search with four filters. Because area is a plain int, unlike ressType and stage,
        /// it always carries a number, and 0 is sent as 0 rather than as null.
        /// </summary>
        public EntityQuery<ResourceCrossSearchResult> GetResourceCrossSearchQuery(string searchText, Nullable<int> ressType, Nullable<int> stage, int area)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchText", searchText);
            parameters.Add("ressType", ressType);
            parameters.Add("stage", stage);
            parameters.Add("area", area);
            this.ValidateMethod("GetResourceCrossSearchQuery", parameters);
            return base.CreateQuery<ResourceCrossSearchResult>("GetResourceCrossSearch", parameters, false, true);
        }
    
        /// <summary>
        /// Loads Ressource entities matching resourceID into Ressources. If such an entity is
        /// already tracked, the load merges into the existing instance instead of adding a
        /// duplicate, because the container keys entities by identity.
        /// </summary>
        public EntityQuery<Ressource> GetResourceFromIDQuery(int resourceID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceID", resourceID);
            this.ValidateMethod("GetResourceFromIDQuery", parameters);
            return base.CreateQuery<Ressource>("GetResourceFromID", parameters, false, true);
        }
    
        /// <summary>
        /// Loads Responsible entities into Responsibles.
        /// </summary>
        public EntityQuery<Responsible> GetResponsibleQuery()
        {
            this.ValidateMethod("GetResponsibleQuery", null);
            return base.CreateQuery<Responsible>("GetResponsible", null, false, true);
        }
    
        /// <summary>
        /// Three nullable filters and one required flag. For example, ressourceType 2 with
        /// ressourceStatus null sends status as an explicit null, while isEmpSetupList is always
        /// true or false.
        /// </summary>
        public EntityQuery<Ressource> GetRessourcesQuery(Nullable<int> ressourceType, Nullable<int> ressourceStatus, Nullable<int> parentRessourceId, bool isEmpSetupList)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressourceType", ressourceType);
            parameters.Add("ressourceStatus", ressourceStatus);
            parameters.Add("parentRessourceId", parentRessourceId);
            parameters.Add("isEmpSetupList", isEmpSetupList);
            this.ValidateMethod("GetRessourcesQuery", parameters);
            return base.CreateQuery<Ressource>("GetRessources", parameters, false, true);
        }
    
        /// <summary>
        /// Widest Ressource query here. Eight values go into the dictionary in declaration order:
        /// the nullable ones as null when unset, the two strings as given, and showFavorite always
        /// as a bool. Loaded rows merge into the same Ressources set as those from the narrower
        /// queries.
        /// </summary>
        public EntityQuery<Ressource> GetRessourcesProspectAccountQuery(Nullable<int> responsibleResourceId, Nullable<int> businessId, Nullable<bool> showDeactivated, Nullable<int> resourceTypeScope, Nullable<int> countryId, string textSearchResource, string textSearchContact, bool showFavorite)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("responsibleResourceId", responsibleResourceId);
            parameters.Add("businessId", businessId);
            parameters.Add("showDeactivated", showDeactivated);
            parameters.Add("resourceTypeScope", resourceTypeScope);
            parameters.Add("countryId", countryId);
            parameters.Add("textSearchResource", textSearchResource);
            parameters.Add("textSearchContact", textSearchContact);
            parameters.Add("showFavorite", showFavorite);
            this.ValidateMethod("GetRessourcesProspectAccountQuery", parameters);
            return base.CreateQuery<Ressource>("GetRessourcesProspectAccount", parameters, false, true);
        }
    
        /// <summary>
        /// Unlike queries, invoke operations are sent as soon as they are created. This overload
        /// attaches a callback, which runs on completion with the operation, and userState, which
        /// comes back on that operation so the caller can tell calls apart.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the call as having side effects, matching its contract
            // operation, which has no WebGet attribute. The returned byte[] appears in Value once
            // the call completes; if the service faults, Error is set instead.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Same call without a callback. The caller watches Completed or IsComplete on the returned
        /// operation instead.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The cast relies on the base returning an operation typed by the returnType argument,
            // so typeof(byte[]) and the cast target must stay in step.
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
    
        /// <summary>
        /// Same bytes-in call shape as ConvertTextBytesToUTF8, but the service answers with a
        /// string, which becomes Value once the operation completes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Callback-free form. The cast to InvokeOperation&lt;string&gt; depends on typeof(string)
        /// being passed as the return type.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
    
        /// <summary>
        /// Takes no parameters, so null is both validated and sent. The int[] result is carried
        /// only in Value and is not placed in any entity set.
        /// </summary>
        public InvokeOperation<int[]> GetAllRessourceIds(System.Action<InvokeOperation<int[]>> callback, object userState)
        {
            this.ValidateMethod("GetAllRessourceIds", null);
            return this.InvokeOperation<int[]>("GetAllRessourceIds", typeof(int[]), null, true, callback, userState);
        }
    
        /// <summary>
        /// Callback-free form of the same id request.
        /// </summary>
        public InvokeOperation<int[]> GetAllRessourceIds()
        {
            this.ValidateMethod("GetAllRessourceIds", null);
            return ((InvokeOperation<System.Int32[]>)(this.InvokeOperation("GetAllRessourceIds", typeof(int[]), null, true, null, null)));
        }
    
        /// <summary>
        /// Both arguments are sent as given. throwException is only forwarded, so how an unknown
        /// setting is reported depends on the service, and any fault it raises surfaces on the
        /// operation's Error.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Callback-free form; watch Completed for the string result.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
    
        /// <summary>
        /// All three keys are always sent, with null for an unset countryId or string, which leaves
        /// the service to work from whichever values are given.
        /// </summary>
        public InvokeOperation<string> GetCityFromFunction(Nullable<int> countryId, string countryCode, string postCode, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryId", countryId);
            parameters.Add("countryCode", countryCode);
            parameters.Add("postCode", postCode);
            this.ValidateMethod("GetCityFromFunction", parameters);
            return this.InvokeOperation<string>("GetCityFromFunction", typeof(string), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Callback-free form of the city lookup.
        /// </summary>
        public InvokeOperation<string> GetCityFromFunction(Nullable<int> countryId, string countryCode, string postCode)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryId", countryId);
            parameters.Add("countryCode", countryCode);
            parameters.Add("postCode", postCode);
            this.ValidateMethod("GetCityFromFunction", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetCityFromFunction", typeof(string), parameters, true, null, null)));
        }
    
        /// <summary>
        /// Shaped like GetBasicSetting, with an extra compId added first. The result string arrives
        /// in Value.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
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
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
    
        /// <summary>
        /// Fetches one message string by number. Value is filled only after completion, so reading
        /// it earlier gives null.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Callback-free form of the message lookup.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
    
        /// <summary>
        /// Adds an lcid to the message request. Both are plain ints, so a locale identifier must
        /// always be given; this signature has no null fallback.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Callback-free form of the localized message lookup.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
    
        /// <summary>
        /// Two required ids select one setting. The result is a string, so any typed value must be
        /// parsed by the caller.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
    
        /// <summary>
        /// Callback-free form of the resource setting lookup.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
    
        /// <summary>
        /// Returns the non-generic InvokeOperation because the service returns nothing; completion
        /// without an error is the only success signal. An empty sequence is still sent as a call.
        /// </summary>
        public InvokeOperation SetAsFavorite(System.Collections.Generic.IEnumerable<int> selectedIds, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("selectedIds", selectedIds);
            this.ValidateMethod("SetAsFavorite", parameters);
            // typeof(void) as the return type yields an operation with no Value to read.
            return ((InvokeOperation)(this.InvokeOperation("SetAsFavorite", typeof(void), parameters, true, callback, userState)));
        }
    
        /// <summary>
        /// Callback-free form. The caller observes Completed or HasError to learn the outcome.
        /// </summary>
        public InvokeOperation SetAsFavorite(System.Collections.Generic.IEnumerable<int> selectedIds)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("selectedIds", selectedIds);
            this.ValidateMethod("SetAsFavorite", parameters);
            return ((InvokeOperation)(this.InvokeOperation("SetAsFavorite", typeof(void), parameters, true, null, null)));
        }
    
        /// <summary>
        /// Called by the base class to obtain the container this context keeps for its lifetime.
        /// Every entity set property reads from it.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new RessourceListDomainContextEntityContainer();
        }
    
        /// <summary>
        /// Declares which entity types the context can hold and what the client may do with each.
        /// Asking the container for a set of a type not created here fails, so any new entity type
        /// needs a line in this constructor.
        /// </summary>
        internal sealed class RessourceListDomainContextEntityContainer : EntityContainer
        {
            public RessourceListDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes a set load-only. Entities of these types can be
                // loaded and read, but adding, editing or removing them on the client is rejected.
                this.CreateEntitySet<CompAll>(EntitySetOperations.None);
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<CountryCounty>(EntitySetOperations.None);
                this.CreateEntitySet<CountryState>(EntitySetOperations.None);
                // EmpFilter and EmpResponsible have sets but no property on the context, and no
                // query in this class returns them. They are reached through
                // EntityContainer.GetEntitySet.
                this.CreateEntitySet<EmpFilter>(EntitySetOperations.None);
                this.CreateEntitySet<EmpResponsible>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceChildSearchResult>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceCrossSearchResult>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceFavorite>(EntitySetOperations.None);
                this.CreateEntitySet<Responsible>(EntitySetOperations.None);
                // Ressource is the only type with Add, Edit and Remove, so it is the only set
                // whose changes can enter the change set sent by SubmitChanges.
                this.CreateEntitySet<Ressource>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
    
        /// <summary>
        /// Service contract that the WebDomainClient turns into a channel. Each operation is a
        /// Begin/End pair in the asynchronous pattern, and its Action must match the service's for
        /// a message to be routed.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IRessourceListDomainServiceContract
        {
            
            /// <summary>
            /// AsyncPattern true pairs this Begin method with the End method below. The fault
            /// contract lets a server error come back as a DomainServiceFault, which the client
            /// surfaces as the operation's Error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/RessourceListDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the call started by the Begin method and yields the byte[] that becomes
            /// the operation's Value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/RessourceListDomainService/ConvertTextBytesToUTF8StringRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetAllRessourceIds", ReplyAction="http://tempuri.org/RessourceListDomainService/GetAllRessourceIdsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetAllRessourceIdsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllRessourceIds(System.AsyncCallback callback, object asyncState);
            
            int[] EndGetAllRessourceIds(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/RessourceListDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetBasicSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetCityFromFunction", ReplyAction="http://tempuri.org/RessourceListDomainService/GetCityFromFunctionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetCityFromFunctionDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCityFromFunction(System.Nullable<int> countryId, string countryCode, string postCode, System.AsyncCallback callback, object asyncState);
            
            string EndGetCityFromFunction(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks this query for an HTTP GET request, which fits the no-side-effect flag
            /// passed to CreateQuery for it. The invoke operations above lack this attribute.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetCompAll", ReplyAction="http://tempuri.org/RessourceListDomainService/GetCompAllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetCompAllDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompAll(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query results come wrapped in QueryResult&lt;CompAll&gt;, which the base unpacks
            /// before merging the entities into CompAlls.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CompAll> EndGetCompAll(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/RessourceListDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetCompanySettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetContactPerson", ReplyAction="http://tempuri.org/RessourceListDomainService/GetContactPersonResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetContactPersonDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContactPerson(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ressource> EndGetContactPerson(System.IAsyncResult result);
            
            /// <summary>
            /// parentResId travels as a Begin parameter whose name matches the dictionary key used
            /// by GetContactsQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetContacts", ReplyAction="http://tempuri.org/RessourceListDomainService/GetContactsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetContactsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContacts(int parentResId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ressource> EndGetContacts(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetContries", ReplyAction="http://tempuri.org/RessourceListDomainService/GetContriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetContriesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetContries(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Country> EndGetContries(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetCountryCounties", ReplyAction="http://tempuri.org/RessourceListDomainService/GetCountryCountiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetCountryCountiesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountryCounties(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CountryCounty> EndGetCountryCounties(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetCountryState", ReplyAction="http://tempuri.org/RessourceListDomainService/GetCountryStateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetCountryStateDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountryState(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CountryState> EndGetCountryState(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetFavoriteList", ReplyAction="http://tempuri.org/RessourceListDomainService/GetFavoriteListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetFavoriteListDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFavoriteList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceFavorite> EndGetFavoriteList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetMessageByID", ReplyAction="http://tempuri.org/RessourceListDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetMessageByIDDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/RessourceListDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetPartners", ReplyAction="http://tempuri.org/RessourceListDomainService/GetPartnersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetPartnersDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPartners(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ressource> EndGetPartners(System.IAsyncResult result);
            
            /// <summary>
            /// searchText and ressType appear here with the same names and order as in
            /// GetResourceChildSearchQuery's dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetResourceChildSearch", ReplyAction="http://tempuri.org/RessourceListDomainService/GetResourceChildSearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetResourceChildSearchDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceChildSearch(string searchText, System.Nullable<int> ressType, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceChildSearchResult> EndGetResourceChildSearch(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin parameters mirror the cross-search query's dictionary keys and order,
            /// ending with the non-nullable area.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetResourceCrossSearch", ReplyAction="http://tempuri.org/RessourceListDomainService/GetResourceCrossSearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetResourceCrossSearchDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceCrossSearch(string searchText, System.Nullable<int> ressType, System.Nullable<int> stage, int area, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceCrossSearchResult> EndGetResourceCrossSearch(System.IAsyncResult result);
            
            /// <summary>
            /// A single int parameter; its name must stay identical to the key in
            /// GetResourceFromIDQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetResourceFromID", ReplyAction="http://tempuri.org/RessourceListDomainService/GetResourceFromIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetResourceFromIDDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceFromID(int resourceID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ressource> EndGetResourceFromID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/RessourceListDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetResponsible", ReplyAction="http://tempuri.org/RessourceListDomainService/GetResponsibleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetResponsibleDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResponsible(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Responsible> EndGetResponsible(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetRessources", ReplyAction="http://tempuri.org/RessourceListDomainService/GetRessourcesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetRessourcesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessources(System.Nullable<int> ressourceType, System.Nullable<int> ressourceStatus, System.Nullable<int> parentRessourceId, bool isEmpSetupList, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ressource> EndGetRessources(System.IAsyncResult result);
            
            /// <summary>
            /// The longest parameter list here. Every name must stay identical to its key in
            /// GetRessourcesProspectAccountQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/GetRessourcesProspectAccount", ReplyAction="http://tempuri.org/RessourceListDomainService/GetRessourcesProspectAccountResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/GetRessourcesProspectAccou" +
                "ntDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessourcesProspectAccount(System.Nullable<int> responsibleResourceId, System.Nullable<int> businessId, System.Nullable<bool> showDeactivated, System.Nullable<int> resourceTypeScope, System.Nullable<int> countryId, string textSearchResource, string textSearchContact, bool showFavorite, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ressource> EndGetRessourcesProspectAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke operation with side effects, so like the other invokes it carries no WebGet
            /// attribute.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/SetAsFavorite", ReplyAction="http://tempuri.org/RessourceListDomainService/SetAsFavoriteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/SetAsFavoriteDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetAsFavorite(System.Collections.Generic.IEnumerable<int> selectedIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method: success is signalled only by completion without a fault.
            /// </summary>
            void EndSetAsFavorite(System.IAsyncResult result);
            
            /// <summary>
            /// Not called directly by this class. The base SubmitChanges gathers pending entries,
            /// which here can only be Ressource changes, and sends them through this operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceListDomainService/SubmitChanges", ReplyAction="http://tempuri.org/RessourceListDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceListDomainService/SubmitChangesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the change-set entries from the service, which the base applies back to the
            /// client entities, for example server-set values or per-entry errors.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
