/*
 * Client-side proxy for a domain service that manages contact resources: it exposes typed entity
 * sets held in a private entity container, builds query objects for the service's read operations,
 * and starts asynchronous invoke operations for its other server calls. Each query and invoke
 * method packs its arguments into a name-keyed dictionary, runs ValidateMethod on it, then hands
 * the dictionary to the base DomainContext, which sends it through the DomainClient chosen in the
 * constructor. A query only describes a request; its results land in the entity set of the
 * matching type when the caller passes it to Load, while an invoke operation is sent at once and
 * reports its value through the returned operation or the callback. The nested contract interface
 * lists the Begin/End pairs the web client maps these operation names onto, and only the
 * ContactRessource set accepts local changes for SubmitChanges.
 */
namespace WorkBook.Server.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using WorkBook.UI;
    
    
    /// <summary>
    /// The 'ContactRessourceDomainContext' context.
    /// </summary>
    public sealed class ContactRessourceDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactRessourceDomainContext"/> class.
        /// </summary>
        public ContactRessourceDomainContext() : 
                this(new WebDomainClient<ContactRessourceDomainContext.IContactRessourceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-ContactRessourceDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactRessourceDomainContext"/> class.
        /// </summary>
        public ContactRessourceDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ContactRessourceDomainContext.IContactRessourceDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactRessourceDomainContext"/> class.
        /// </summary>
        public ContactRessourceDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

                /// <summary>
                /// Gets the 'ContactRessources' entity set.
                /// </summary>
                public EntitySet<ContactRessource> ContactRessources
                {
                    // The getter does a container lookup on each access instead of caching a
                    // field; the container keeps one set per entity type, so every read returns
                    // the same set, and loads from both GetContactRessourcesQuery and
                    // GetResourcesBasedOnInterestsQuery feed into it.
                    get
                    {
                        // GetEntitySet resolves by entity type, so this works only because the
                        // nested container registers ContactRessource in its constructor; it is
                        // the one set created with EntitySetOperations.All, so adds, removals and
                        // edits made through it are what SubmitChanges sends back.
                        return this.EntityContainer.GetEntitySet<ContactRessource>();
                    }
                }

                /// <summary>
                /// Gets the 'ContactRessourceCountryCounties' entity set.
                /// </summary>
                public EntitySet<ContactRessourceCountryCounty> ContactRessourceCountryCounties
                {
                    // Filled by loading GetCountryCountiesQuery; the link between query and set is
                    // the entity type, not the property name.
                    get
                    {
                        // This set is registered with EntitySetOperations.None, so the framework
                        // rejects adding, removing or editing its entities; treat it as lookup
                        // data that only loads can change.
                        return this.EntityContainer.GetEntitySet<ContactRessourceCountryCounty>();
                    }
                }

                /// <summary>
                /// Gets the 'ContactRessourceCountryStates' entity set.
                /// </summary>
                public EntitySet<ContactRessourceCountryState> ContactRessourceCountryStates
                {
                    // Filled by loading GetCountryStatesQuery; entities from repeated loads merge
                    // into this same set instead of replacing it.
                    get
                    {
                        // Read-only like the county set, because its registration grants no
                        // operations; any attempt to add or remove entries here fails at run time.
                        return this.EntityContainer.GetEntitySet<ContactRessourceCountryState>();
                    }
                }

                /// <summary>
                /// Gets the 'InterestGroupTemps' entity set.
                /// </summary>
                public EntitySet<InterestGroupTemp> InterestGroupTemps
                {
                    // Filled by GetGroupAndSubjectsQuery even though the names differ; the query
                    // returns InterestGroupTemp entities, and the base routes loaded entities to
                    // the set of their type.
                    get
                    {
                        // Registered as read-only, so this set can hold loaded interest groups for
                        // display or selection but cannot carry changes to the server.
                        return this.EntityContainer.GetEntitySet<InterestGroupTemp>();
                    }
                }

                /// <summary>
                /// Gets the 'InterCountries' entity set.
                /// </summary>
                public EntitySet<InterCountry> InterCountries
                {
                    // Filled by loading GetInterCountryQuery; it returns an empty set until such a
                    // load has completed.
                    get
                    {
                        // Read-only registration means entities here are tracked for identity only
                        // and never appear in a change set.
                        return this.EntityContainer.GetEntitySet<InterCountry>();
                    }
                }

                /// <summary>
                /// Gets the 'LangForContacts' entity set.
                /// </summary>
                public EntitySet<LangForContact> LangForContacts
                {
                    // Filled by loading GetLangsQuery, which takes no arguments, so every load
                    // asks for the same data and merges it into this set.
                    get
                    {
                        // Read-only like the other lookup sets; only ContactRessource entities can
                        // be changed locally.
                        return this.EntityContainer.GetEntitySet<LangForContact>();
                    }
                }

                /// <summary>
                /// Gets the 'QuickSearhResourceDatas' entity set.
                /// </summary>
                public EntitySet<QuickSearhResourceData> QuickSearhResourceDatas
                {
                    // Filled by GetQuickSearhResourceDataQuery; entities from successive loads
                    // with different ids accumulate here unless the caller clears the set or
                    // chooses a load behaviour that replaces them.
                    get
                    {
                        // Read-only registration keeps quick-search results out of any submit.
                        return this.EntityContainer.GetEntitySet<QuickSearhResourceData>();
                    }
                }
                
                /// <summary>
                /// Creates a new <see cref="EntityQuery{ContactRessource}"/> to query the 'GetContactRessources' operation.
                /// </summary>
                public EntityQuery<ContactRessource> GetContactRessourcesQuery(Nullable<int> ressourceType, Nullable<int> ressourceStatus, string ressourceText, string contactText, Nullable<int> parentRessourceId)
                {
                    // Keys must match the server operation's parameter names, because the request
                    // is built by name; Dictionary.Add throws on a repeated key, so each name is
                    // added exactly once.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    // A null Nullable<int> is stored as a null entry rather than being left out,
                    // so the server always receives all five names; for example (2, null, "smith",
                    // null, null) yields five entries, three of them null.
                    __parameters.Add("ressourceType", ressourceType);
                    __parameters.Add("ressourceStatus", ressourceStatus);
                    __parameters.Add("ressourceText", ressourceText);
                    __parameters.Add("contactText", contactText);
                    __parameters.Add("parentRessourceId", parentRessourceId);
                    // Validation finds the method by the name given here and checks the values
                    // against it, throwing before any query object exists if a value fails; the
                    // string must therefore stay equal to this method's own name.
                    this.ValidateMethod("GetContactRessourcesQuery", __parameters);
                    // The false flag marks the query as free of side effects, matching the WebGet
                    // attribute on its contract method, and the true flag makes it composable, so
                    // Where, OrderBy, Skip or Take added by the caller are sent with it; nothing
                    // is sent until Load.
                    return base.CreateQuery<ContactRessource>("GetContactRessources", __parameters, false, true);
                }
                
                /// <summary>
                /// Creates a new <see cref="EntityQuery{ContactRessourceCountryCounty}"/> to query the 'GetCountryCounties' operation.
                /// </summary>
                public EntityQuery<ContactRessourceCountryCounty> GetCountryCountiesQuery()
                {
                    // With no parameters, null stands for an empty argument set in both the
                    // validation and the query call.
                    this.ValidateMethod("GetCountryCountiesQuery", null);
                    // The operation name must match the contract's BeginGetCountryCounties minus
                    // its Begin prefix, since the web client resolves the call on the contract
                    // interface by that name.
                    return base.CreateQuery<ContactRessourceCountryCounty>("GetCountryCounties", null, false, true);
                }
                
                /// <summary>
                /// Creates a new <see cref="EntityQuery{ContactRessourceCountryState}"/> to query the 'GetCountryStates' operation.
                /// </summary>
                public EntityQuery<ContactRessourceCountryState> GetCountryStatesQuery()
                {
                    // Each call returns a fresh EntityQuery, so composing operators on one result
                    // never alters another.
                    this.ValidateMethod("GetCountryStatesQuery", null);
                    // Composable, so a caller can narrow the states on the server with query
                    // operators instead of filtering after the load.
                    return base.CreateQuery<ContactRessourceCountryState>("GetCountryStates", null, false, true);
                }
                
                /// <summary>
                /// Creates a new <see cref="EntityQuery{InterestGroupTemp}"/> to query the 'GetGroupAndSubjects' operation.
                /// </summary>
                public EntityQuery<InterestGroupTemp> GetGroupAndSubjectsQuery()
                {
                    // The name validated here is the method's own name, while the operation name
                    // below is the server's; the two strings differ on purpose and must not be
                    // swapped.
                    this.ValidateMethod("GetGroupAndSubjectsQuery", null);
                    // "GetGroupAndSubjects" is what ties this query to BeginGetGroupAndSubjects on
                    // the contract; renaming only one of them breaks the load at run time.
                    return base.CreateQuery<InterestGroupTemp>("GetGroupAndSubjects", null, false, true);
                }
                
                /// <summary>
                /// Creates a new <see cref="EntityQuery{InterCountry}"/> to query the 'GetInterCountry' operation.
                /// </summary>
                public EntityQuery<InterCountry> GetInterCountryQuery()
                {
                    // No arguments, so validation only confirms the method exists under this name.
                    this.ValidateMethod("GetInterCountryQuery", null);
                    // Returned InterCountry entities go to the InterCountries set because of their
                    // type.
                    return base.CreateQuery<InterCountry>("GetInterCountry", null, false, true);
                }
                
                /// <summary>
                /// Creates a new <see cref="EntityQuery{LangForContact}"/> to query the 'GetLangs' operation.
                /// </summary>
                public EntityQuery<LangForContact> GetLangsQuery()
                {
                    // Same pattern as the other parameterless queries: validate with null, then
                    // build a composable, side-effect-free query.
                    this.ValidateMethod("GetLangsQuery", null);
                    // Loads of this query always request the same data, so reloading mainly
                    // refreshes entities already in LangForContacts.
                    return base.CreateQuery<LangForContact>("GetLangs", null, false, true);
                }
                
                /// <summary>
                /// Creates a new <see cref="EntityQuery{QuickSearhResourceData}"/> to query the 'GetQuickSearhResourceData' operation.
                /// </summary>
                public EntityQuery<QuickSearhResourceData> GetQuickSearhResourceDataQuery(Nullable<int> ressTypeId, Nullable<int> ressId)
                {
                    // Both ids are nullable and are added even when null, so the server always
                    // receives both names.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    // For example (4, null) gives the entries ressTypeId = 4 and ressId = null.
                    __parameters.Add("ressTypeId", ressTypeId);
                    __parameters.Add("ressId", ressId);
                    // Validation runs on the filled dictionary, so a failing value stops the call
                    // before a query object is returned.
                    this.ValidateMethod("GetQuickSearhResourceDataQuery", __parameters);
                    // Composable like the other queries; results merge into
                    // QuickSearhResourceDatas when loaded.
                    return base.CreateQuery<QuickSearhResourceData>("GetQuickSearhResourceData", __parameters, false, true);
                }
                
                /// <summary>
                /// Creates a new <see cref="EntityQuery{ContactRessource}"/> to query the 'GetResourcesBasedOnInterests' operation.
                /// </summary>
                public EntityQuery<ContactRessource> GetResourcesBasedOnInterestsQuery(IEnumerable<int> interestIds, bool intersect)
                {
                    // The dictionary keeps a reference to the sequence rather than materialising
                    // it, so a lazy or later-modified source is read only when the request is
                    // serialised.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("interestIds", interestIds);
                    // The flag is boxed and always sent; its effect on the result is decided by
                    // the server operation.
                    __parameters.Add("intersect", intersect);
                    // Validation sees the sequence and the flag together under the method's own
                    // name.
                    this.ValidateMethod("GetResourcesBasedOnInterestsQuery", __parameters);
                    // Returns the same entity type as GetContactRessourcesQuery, so results from
                    // both queries share the ContactRessources set and can be edited and
                    // submitted.
                    return base.CreateQuery<ContactRessource>("GetResourcesBasedOnInterests", __parameters, false, true);
                }
                
                /// <summary>
                /// Invokes the 'ConvertTextBytesToUTF8' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{Byte[]}"/>.</returns>
                public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
                {
                    // The array is passed by reference into the dictionary and serialised when the
                    // request is sent.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("data", data);
                    // A validation failure throws here, before any request starts, so the callback
                    // is not run in that case.
                    this.ValidateMethod("ConvertTextBytesToUTF8", __parameters);
                    // The true flag marks the call as having side effects, so it is sent as a
                    // POST, matching the absence of WebGet on its contract method; the request
                    // starts at once, and the callback receives the finished operation with
                    // userState available on it.
                    return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'ConvertTextBytesToUTF8' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{Byte[]}"/>.</returns>
                public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
                {
                    // Overload without a callback: the caller reads the result from the returned
                    // operation after its Completed event or once IsComplete is true.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("data", data);
                    this.ValidateMethod("ConvertTextBytesToUTF8", __parameters);
                    // The non-generic base call is cast to InvokeOperation<byte[]>; the cast holds
                    // because the base builds its operation from the typeof(byte[]) return type
                    // given here.
                    return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'ConvertTextBytesToUTF8String' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
                {
                    // Same flow as ConvertTextBytesToUTF8, but the server's reply is a string
                    // instead of a byte array.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("data", data);
                    this.ValidateMethod("ConvertTextBytesToUTF8String", __parameters);
                    // The generic base call fixes the Value type to string, so no cast is needed
                    // in this overload.
                    return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'ConvertTextBytesToUTF8String' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
                {
                    // Without a callback, Value stays unset until the operation completes, so
                    // reading it earlier gives no result.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("data", data);
                    this.ValidateMethod("ConvertTextBytesToUTF8String", __parameters);
                    // The cast relies on typeof(string) matching the generic argument; changing
                    // one without the other makes the cast fail at run time.
                    return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'DeleteContact' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{Boolean}"/>.</returns>
                public InvokeOperation<bool> DeleteContact(int ressourceID, Action<InvokeOperation<bool>> callback, object userState)
                {
                    // The id is a non-nullable int, so it is always sent with a value; a caller's
                    // 0 goes out as 0.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("ressourceID", ressourceID);
                    this.ValidateMethod("DeleteContact", __parameters);
                    // Only the server is asked to delete: nothing here removes the matching entity
                    // from the local ContactRessources set, which stays loaded until the caller
                    // removes or reloads it.
                    return this.InvokeOperation<bool>("DeleteContact", typeof(bool), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'DeleteContact' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{Boolean}"/>.</returns>
                public InvokeOperation<bool> DeleteContact(int ressourceID)
                {
                    // Same request as the callback overload, with result handling left to the
                    // returned operation.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("ressourceID", ressourceID);
                    this.ValidateMethod("DeleteContact", __parameters);
                    // Value holds the server's bool once complete; a server fault appears on the
                    // operation's Error, and the framework rethrows it unless it is marked as
                    // handled.
                    return ((InvokeOperation<bool>)(this.InvokeOperation("DeleteContact", typeof(bool), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'GetBasicSetting' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
                {
                    // throwException is passed through unchanged; how it affects the reply is
                    // decided by the server.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("nameOrNumber", nameOrNumber);
                    __parameters.Add("throwException", throwException);
                    this.ValidateMethod("GetBasicSetting", __parameters);
                    // Both arguments are always present: the string may be null, and the bool
                    // always carries a value.
                    return this.InvokeOperation<string>("GetBasicSetting", typeof(string), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'GetBasicSetting' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
                {
                    // Synchronous-looking signature, but the call is still asynchronous; only the
                    // operation object is returned here.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("nameOrNumber", nameOrNumber);
                    __parameters.Add("throwException", throwException);
                    this.ValidateMethod("GetBasicSetting", __parameters);
                    // The string result is read from Value after completion, as with the other
                    // string operations.
                    return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'GetCityFromFunction' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetCityFromFunction(Nullable<int> countryId, string countryCode, string postCode, Action<InvokeOperation<string>> callback, object userState)
                {
                    // countryId may be null and both strings may be null; all three names are
                    // still sent, for example (null, "XX", "1234") gives one null and two string
                    // entries.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("countryId", countryId);
                    __parameters.Add("countryCode", countryCode);
                    __parameters.Add("postCode", postCode);
                    this.ValidateMethod("GetCityFromFunction", __parameters);
                    // Sent as a POST with side effects like every invoke operation here; the city
                    // string comes back through the callback's operation.
                    return this.InvokeOperation<string>("GetCityFromFunction", typeof(string), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'GetCityFromFunction' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetCityFromFunction(Nullable<int> countryId, string countryCode, string postCode)
                {
                    // Callback-free overload; the caller attaches to Completed on the returned
                    // operation to read the city.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("countryId", countryId);
                    __parameters.Add("countryCode", countryCode);
                    __parameters.Add("postCode", postCode);
                    this.ValidateMethod("GetCityFromFunction", __parameters);
                    // The cast to InvokeOperation<string> depends on the typeof(string) return
                    // type passed in the same call.
                    return ((InvokeOperation<string>)(this.InvokeOperation("GetCityFromFunction", typeof(string), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'GetCompanySetting' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
                {
                    // compId and throwException are value types and are always sent; nameOrNumber
                    // may be null.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("compId", compId);
                    __parameters.Add("nameOrNumber", nameOrNumber);
                    __parameters.Add("throwException", throwException);
                    this.ValidateMethod("GetCompanySetting", __parameters);
                    // The argument order matches BeginGetCompanySetting, but the dictionary is
                    // keyed by name, so the names, not the order, must match the server.
                    return this.InvokeOperation<string>("GetCompanySetting", typeof(string), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'GetCompanySetting' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
                {
                    // Same three entries as the callback overload, built independently on each
                    // call.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("compId", compId);
                    __parameters.Add("nameOrNumber", nameOrNumber);
                    __parameters.Add("throwException", throwException);
                    this.ValidateMethod("GetCompanySetting", __parameters);
                    // Result handling is left entirely to the returned operation.
                    return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'GetMessageByID' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
                {
                    // A single int argument; the returned string is whatever the server looks up
                    // for this id.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("messageID", messageID);
                    this.ValidateMethod("GetMessageByID", __parameters);
                    // The callback runs once the operation finishes, with the string in Value or a
                    // fault in Error.
                    return this.InvokeOperation<string>("GetMessageByID", typeof(string), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'GetMessageByID' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetMessageByID(int messageID)
                {
                    // Overload without a callback for callers that watch the returned operation.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("messageID", messageID);
                    this.ValidateMethod("GetMessageByID", __parameters);
                    // The cast is valid because the base creates the operation for the string
                    // return type named here.
                    return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'GetMessageByIDWithLcid' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
                {
                    // Adds lcid next to messageID; both are non-nullable ints and are always sent.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("messageID", messageID);
                    __parameters.Add("lcid", lcid);
                    this.ValidateMethod("GetMessageByIDWithLcid", __parameters);
                    // Validated under its own method name, separate from GetMessageByID, so each
                    // overload pair is checked against its own signature.
                    return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'GetMessageByIDWithLcid' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
                {
                    // Builds the same two entries as the callback overload.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("messageID", messageID);
                    __parameters.Add("lcid", lcid);
                    this.ValidateMethod("GetMessageByIDWithLcid", __parameters);
                    // Value holds the server's string after completion.
                    return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'GetResourceSetting' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
                {
                    // Both ids are plain ints, so no null case exists for this operation.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("resourceId", resourceId);
                    __parameters.Add("settingId", settingId);
                    this.ValidateMethod("GetResourceSetting", __parameters);
                    // Sent immediately as a POST; the callback gets the finished operation with
                    // the setting string.
                    return this.InvokeOperation<string>("GetResourceSetting", typeof(string), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'GetResourceSetting' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation{String}"/>.</returns>
                public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
                {
                    // Callback-free overload of GetResourceSetting.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("resourceId", resourceId);
                    __parameters.Add("settingId", settingId);
                    this.ValidateMethod("GetResourceSetting", __parameters);
                    // The cast to the generic operation relies on the typeof(string) argument in
                    // the same call.
                    return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), __parameters, true, null, null)));
                }
                
                /// <summary>
                /// Invokes the 'ResourceContactMoveSP' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation"/>.</returns>
                public InvokeOperation ResourceContactMoveSP(Nullable<int> currentResourceId, Nullable<int> newResourceId, Nullable<bool> MoveContact, Action<InvokeOperation> callback, object userState)
                {
                    // All three arguments are nullable and are always added, so a null reaches the
                    // server as a named null entry.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("currentResourceId", currentResourceId);
                    __parameters.Add("newResourceId", newResourceId);
                    // The key keeps the parameter's capital M because the request matches server
                    // parameters by name, as in BeginResourceContactMoveSP.
                    __parameters.Add("MoveContact", MoveContact);
                    this.ValidateMethod("ResourceContactMoveSP", __parameters);
                    // typeof(void) makes the base return a plain InvokeOperation with no Value;
                    // the caller can only observe completion or an error.
                    return this.InvokeOperation("ResourceContactMoveSP", typeof(void), __parameters, true, callback, userState);
                }
                
                /// <summary>
                /// Invokes the 'ResourceContactMoveSP' operation.
                /// </summary>
                /// <returns>An <see cref="InvokeOperation"/>.</returns>
                public InvokeOperation ResourceContactMoveSP(Nullable<int> currentResourceId, Nullable<int> newResourceId, Nullable<bool> MoveContact)
                {
                    // Same three entries as the callback overload.
                    Dictionary<string, object> __parameters = new Dictionary<string, object>();
                    __parameters.Add("currentResourceId", currentResourceId);
                    __parameters.Add("newResourceId", newResourceId);
                    __parameters.Add("MoveContact", MoveContact);
                    this.ValidateMethod("ResourceContactMoveSP", __parameters);
                    // No cast is needed because the non-generic operation is already the declared
                    // return type for a void operation.
                    return this.InvokeOperation("ResourceContactMoveSP", typeof(void), __parameters, true, null, null);
                }

        /// <summary>
        /// Creates a new instance of the entity container for this context.
        /// </summary>
        /// <returns>An <see cref="EntityContainer"/> implementation.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build its container; every type that an
            // entity-set property or a query returns must be registered in the container built
            // here, or the lookup fails.
            return new ContactRessourceDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this context.
        /// </summary>
        internal sealed class ContactRessourceDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// The constructor is the only place entity sets are created, so the set of types and
            /// their allowed operations is fixed once the container exists.
            /// </summary>
            public ContactRessourceDomainContextEntityContainer()
            {
                // EntitySetOperations.All lets ContactRessource entities be added, edited and
                // removed locally, and those changes make up the change set sent by SubmitChanges.
                this.CreateEntitySet<ContactRessource>(EntitySetOperations.All);
                // EntitySetOperations.None registers a read-only set: entities can be loaded into
                // it, but local adds, edits and removals are rejected.
                this.CreateEntitySet<ContactRessourceCountryCounty>(EntitySetOperations.None);
                this.CreateEntitySet<ContactRessourceCountryState>(EntitySetOperations.None);
                this.CreateEntitySet<InterCountry>(EntitySetOperations.None);
                this.CreateEntitySet<InterestGroupTemp>(EntitySetOperations.None);
                this.CreateEntitySet<LangForContact>(EntitySetOperations.None);
                this.CreateEntitySet<ParentRess>(EntitySetOperations.None);
                this.CreateEntitySet<QuickSearhResourceData>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Defines the operations implemented by ContactRessourceDomainContext.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IContactRessourceDomainServiceContract
        {
            
            /// <summary>
            /// AsyncPattern pairs each Begin method with its End method; the fault contract maps
            /// server errors to DomainServiceFault, and the + merely joins two string literals at
            /// compile time, so the split has no effect on the Action value.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ContactRessourceDomainService/ConvertTextBytesToUTF8Response"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/ConvertTextBytesToUTF8DomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The byte array returned here is what the invoke operation later exposes as Value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ContactRessourceDomainService/ConvertTextBytesToUTF8StringResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/ConvertTextBytesToUTF8StringDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the string that becomes Value on the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/DeleteContact", ReplyAction="http://tempuri.org/ContactRessourceDomainService/DeleteContactResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/DeleteContactDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteContact(int ressourceID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Carries the server's bool result for DeleteContact.
            /// </summary>
            bool EndDeleteContact(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetBasicSettingResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetBasicSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting string for the GetBasicSetting invoke operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetCityFromFunction", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetCityFromFunctionResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetCityFromFunctionDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCityFromFunction(Nullable<int> countryId, string countryCode, string postCode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the city string computed by the server.
            /// </summary>
            string EndGetCityFromFunction(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetCompanySettingResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetCompanySettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the company setting string.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks this query for HTTP GET, with its parameters carried in the request
            /// address, which fits the false side-effect flag in GetContactRessourcesQuery; invoke
            /// operations carry no WebGet and go as POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetContactRessources", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetContactRessourcesResponse"), WebGetAttribute(), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetContactRessourcesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetContactRessources(Nullable<int> ressourceType, Nullable<int> ressourceStatus, string ressourceText, string contactText, Nullable<int> parentRessourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult wraps the returned entities together with counts and any included
            /// entities, which the base unpacks into the ContactRessources set.
            /// </summary>
            QueryResult<ContactRessource> EndGetContactRessources(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetCountryCounties", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetCountryCountiesResponse"), WebGetAttribute(), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetCountryCountiesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryCounties(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The county entities in this result go into the read-only county set.
            /// </summary>
            QueryResult<ContactRessourceCountryCounty> EndGetCountryCounties(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetCountryStates", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetCountryStatesResponse"), WebGetAttribute(), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetCountryStatesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryStates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The state entities in this result are routed by type into
            /// ContactRessourceCountryStates.
            /// </summary>
            QueryResult<ContactRessourceCountryState> EndGetCountryStates(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetGroupAndSubjects", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetGroupAndSubjectsResponse"), WebGetAttribute(), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetGroupAndSubjectsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetGroupAndSubjects(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its result type, not its name, is what routes entities into InterestGroupTemps.
            /// </summary>
            QueryResult<InterestGroupTemp> EndGetGroupAndSubjects(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetInterCountry", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetInterCountryResponse"), WebGetAttribute(), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetInterCountryDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetInterCountry(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its entities go into InterCountries.
            /// </summary>
            QueryResult<InterCountry> EndGetInterCountry(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetLangs", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetLangsResponse"), WebGetAttribute(), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetLangsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLangs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its entities go into LangForContacts.
            /// </summary>
            QueryResult<LangForContact> EndGetLangs(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetMessageByIDResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetMessageByIDDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for the requested id.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetMessageByIDWithLcidResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetMessageByIDWithLcidDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same as EndGetMessageByID, for the variant with lcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetQuickSearhResourceData", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetQuickSearhResourceDataResponse"), WebGetAttribute(), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetQuickSearhResourceDataDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetQuickSearhResourceData(Nullable<int> ressTypeId, Nullable<int> ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its entities go into QuickSearhResourceDatas.
            /// </summary>
            QueryResult<QuickSearhResourceData> EndGetQuickSearhResourceData(System.IAsyncResult result);
            
            /// <summary>
            /// As a WebGet query, every id in interestIds is serialised into the request address,
            /// so the request grows with the number of ids passed.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetResourcesBasedOnInterests", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetResourcesBasedOnInterestsResponse"), WebGetAttribute(), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetResourcesBasedOnInterestsDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourcesBasedOnInterests(IEnumerable<int> interestIds, bool intersect, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Shares the ContactRessource result type with EndGetContactRessources.
            /// </summary>
            QueryResult<ContactRessource> EndGetResourcesBasedOnInterests(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ContactRessourceDomainService/GetResourceSettingResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/GetResourceSettingDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the resource setting string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/ResourceContactMoveSP", ReplyAction="http://tempuri.org/ContactRessourceDomainService/ResourceContactMoveSPResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/ResourceContactMoveSPDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceContactMoveSP(Nullable<int> currentResourceId, Nullable<int> newResourceId, Nullable<bool> MoveContact, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method: completion or a fault is the only outcome the client sees.
            /// </summary>
            void EndResourceContactMoveSP(System.IAsyncResult result);
            
            /// <summary>
            /// Used by DomainContext.SubmitChanges instead of any method above; only
            /// ContactRessource entries can occur in the change set, because every other set is
            /// read-only.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ContactRessourceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ContactRessourceDomainService/SubmitChangesResponse"), FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ContactRessourceDomainService/SubmitChangesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's results for each submitted change, including
            /// any conflicts or validation errors, which the base applies back onto the local
            /// entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
