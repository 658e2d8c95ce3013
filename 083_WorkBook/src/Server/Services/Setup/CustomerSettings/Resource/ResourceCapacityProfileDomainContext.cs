/*
 * Gives client code a typed gateway to the resource capacity profile domain service. Each query
 * factory and operation method validates its arguments against this context's own method, then
 * either builds a composable query or starts an asynchronous invoke operation through the domain
 * client chosen by the constructor. Query results that are loaded land in four entity sets held by
 * the nested container, which decides for each entity type whether it may be edited or removed.
 * The nested service contract declares the Begin/End message pairs that the web domain client
 * binds to, including SubmitChanges, which the inherited DomainContext.SubmitChanges uses to send
 * tracked edits. No request here finishes on return, so results are read from the returned
 * operation or from the callback.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// DomainContext for the <see cref="WorkBook.Server.Services.Setup.CustomerSettings.Resource.ResourceCapacityProfileDomainService"/> DomainService.
    /// </summary>
    public sealed class ResourceCapacityProfileDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceCapacityProfileDomainContext"/> class.
        /// </summary>
        public ResourceCapacityProfileDomainContext() : 
                this(new WebDomainClient<IResourceCapacityProfileDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CustomerSettings-Resource-ResourceCapacityProf" +
                            "ileDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceCapacityProfileDomainContext"/> class
        /// with the specified service URI.
        /// </summary>
        /// <param name="serviceUri"> URI of the service this context should communicate with.</param>
        public ResourceCapacityProfileDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IResourceCapacityProfileDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceCapacityProfileDomainContext"/> class
        /// with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient"> <see cref="WebDomainClient{T}"/> to use for communication.</param>
        public ResourceCapacityProfileDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Comp"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Comp> Comps
        {
            // Reading this property sends no request; it reflects only entities already loaded by
            // passing GetCompaniesForCapacityProfileQuery to Load, so it stays empty until such a
            // load completes.
            get
            {
                // GetEntitySet succeeds because the nested container registers Comp; that set
                // allows no operations, so Comp entities are read-only on this client and Add or
                // Remove on the set throw.
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ResCapProfileAddMultiRefListResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ResCapProfileAddMultiRefListResult> ResCapProfileAddMultiRefListResults
        {
            // Filled by loading GetRefListQuery; entities from loads with different refType values
            // gather in this one set unless it is cleared in between, because the set is not tied
            // to any one query.
            get
            {
                // Registered as Edit only, so loaded entries can be changed and submitted but not
                // added or removed through this set.
                return base.EntityContainer.GetEntitySet<ResCapProfileAddMultiRefListResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ResourceCapProfileStandardViewComp"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ResourceCapProfileStandardViewComp> ResourceCapProfileStandardViewComps
        {
            // Filled by loading GetResourceCapProfileStandardViewsCompsQuery and emptied only by
            // the caller or by removals.
            get
            {
                // This is the only set registered with Remove as well as Edit, so removing one of
                // these entities and then calling SubmitChanges sends a delete to the service;
                // adding is still rejected.
                return base.EntityContainer.GetEntitySet<ResourceCapProfileStandardViewComp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="ResourceCapProfileStandardView"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ResourceCapProfileStandardView> ResourceCapProfileStandardViews
        {
            // Filled by loading GetResourceCapProfileStandardViewssQuery; the doubled s belongs to
            // the operation name and must stay as spelled for the names to line up.
            get
            {
                // Edit only: changes can be submitted, but Add and Remove on this set throw.
                return base.EntityContainer.GetEntitySet<ResourceCapProfileStandardView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for the query named GetCompaniesForCapacityProfile.
        /// </summary>
        public EntityQuery<Comp> GetCompaniesForCapacityProfileQuery()
        {
            // ValidateMethod receives this context's method name, with the Query suffix, while
            // CreateQuery below receives the server operation name without it; mixing the two up
            // breaks either validation or the service call. Null means there is nothing to
            // validate.
            this.ValidateMethod("GetCompaniesForCapacityProfileQuery", null);
            // The false marks the query as free of side effects, matching the WebGet attribute on
            // its contract method, and the true makes it composable, so Where, OrderBy, Skip or
            // Take added to the returned query before Load are carried to the server and run
            // there.
            return base.CreateQuery<Comp>("GetCompaniesForCapacityProfile", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for the query named GetRefList.
        /// </summary>
        public EntityQuery<ResCapProfileAddMultiRefListResult> GetRefListQuery(int refType)
        {
            // A new dictionary per call keeps separate queries from sharing arguments; each key is
            // sent as a parameter name, so it must equal the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Nothing on this method limits refType, so any int, including zero or a negative
            // value, is passed on to the server as given.
            parameters.Add("refType", refType);
            // Validation runs before the query exists, so an argument it rejects throws here at
            // once instead of showing up later as the load's error.
            this.ValidateMethod("GetRefListQuery", parameters);
            // Example: GetRefListQuery(3) yields a query carrying refType = 3; nothing is sent
            // until the query is passed to Load, and the returned entities merge into
            // ResCapProfileAddMultiRefListResults.
            return base.CreateQuery<ResCapProfileAddMultiRefListResult>("GetRefList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for the query named GetResourceCapProfileStandardViewsComps.
        /// </summary>
        public EntityQuery<ResourceCapProfileStandardViewComp> GetResourceCapProfileStandardViewsCompsQuery()
        {
            // Like the other parameterless query, null goes both to validation and to query
            // creation.
            this.ValidateMethod("GetResourceCapProfileStandardViewsCompsQuery", null);
            // Results load into ResourceCapProfileStandardViewComps, the set that also permits
            // Remove.
            return base.CreateQuery<ResourceCapProfileStandardViewComp>("GetResourceCapProfileStandardViewsComps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> for the query named GetResourceCapProfileStandardViewss.
        /// </summary>
        public EntityQuery<ResourceCapProfileStandardView> GetResourceCapProfileStandardViewssQuery()
        {
            // The validation name and the operation name again differ only by the Query suffix,
            // and both keep the doubled s.
            this.ValidateMethod("GetResourceCapProfileStandardViewssQuery", null);
            // Composable and free of side effects, like the other three query factories in this
            // context.
            return base.CreateQuery<ResourceCapProfileStandardView>("GetResourceCapProfileStandardViewss", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            // This overload lets a caller react on completion without subscribing to Completed;
            // userState is handed back unchanged on the operation the callback receives.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must stay "data" to match the server parameter; nothing in this method
            // checks length, so an empty or null array is passed on as given.
            parameters.Add("data", data);
            // Validation comes first, so an argument it rejects throws before any request starts.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects true sends the call as a POST; the typed operation exposes the
            // server's byte array through Value once complete, and the callback receives that same
            // operation.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Without a callback the caller must watch the returned operation's Completed event or
            // IsComplete before reading Value, which is null until the reply arrives.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Both overloads validate under the same operation name, so they accept and reject the
            // same arguments.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped base call gets a null callback and state, and its result is cast to the
            // typed operation for the byte[] return type passed here, so callers still get a typed
            // Value.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Takes the same byte array argument as ConvertTextBytesToUTF8, but the server reply
            // is a string, delivered through Value of the operation the callback receives.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Sent with side effects marked, like every invoke operation in this context, so each
            // call goes as a new POST.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // The callback-free overload for the string conversion; poll IsComplete or handle
            // Completed before reading Value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast gives the string-typed operation that matches the typeof(string) return
            // type passed alongside it.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Example: GetBasicSetting("7", false, cb, null) builds two entries, nameOrNumber "7"
            // and throwException false, and cb later receives the operation with the server's
            // string in Value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded; what it changes is decided by the service, not by
            // this client.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Although it only reads a setting, the call is marked as having side effects, so it
            // goes as a POST rather than a GET.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Same two parameters as the callback overload; the caller gets the result only by
            // observing the returned operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Value stays null until the reply is in, so read it only after completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Example: GetCompanySetting(5, "7", true, cb, null) sends compId 5, nameOrNumber "7"
            // and throwException true, three entries under the server's parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // No rule here ties compId to a loaded Comp; any int is validated only against this
            // method's signature.
            this.ValidateMethod("GetCompanySetting", parameters);
            // The server's reply arrives as a string in Value of the operation passed to cb.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Callback-free form of the company setting lookup with the same three parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Cast to the string-typed operation so Value can be read without a conversion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // A single messageID is forwarded; the callback receives the operation holding the
            // server's message text.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Marked as having side effects like the other operations, so repeated calls each make
            // a new request.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Callback-free form; observe completion before reading Value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // lcid is forwarded as a plain int; nothing here checks that it names a known culture.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The string result arrives through the operation that the callback receives.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Same two ints as the callback overload, passed under the same keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Read Value only after the returned operation reports completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Both identifiers are ints, unlike the name-or-number string taken by the basic and
            // company setting lookups.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The callback receives the operation with the server's string in Value; an error not
            // marked handled there is thrown again by the framework after the callback returns.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Callback-free form with the same resourceId and settingId keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Cast to the string-typed operation, matching typeof(string) above.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResCapProfileCompanyStandardAdd operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ResCapProfileCompanyStandardAdd(int compId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // This operation returns nothing, so the untyped InvokeOperation is used and only
            // completion and Error can be inspected.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("ResCapProfileCompanyStandardAdd", parameters);
            // typeof(void) tells the base there is no value to read; the callback runs whether the
            // call succeeded or failed, so check HasError before treating it as done.
            return this.InvokeOperation("ResCapProfileCompanyStandardAdd", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCapProfileCompanyStandardAdd operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ResCapProfileCompanyStandardAdd(int compId)
        {
            // Callback-free form: the request is sent whether or not the returned operation is
            // ever observed.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("ResCapProfileCompanyStandardAdd", parameters);
            // No cast is needed, since the untyped operation is returned directly.
            return this.InvokeOperation("ResCapProfileCompanyStandardAdd", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }
        
        /// <summary>
        /// Invokes the ResCapProfileMultiAdd operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ResCapProfileMultiAdd(int refType, string refIds, System.DateTime validFrom, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // refIds is one string forwarded as is; this client neither splits nor checks it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refIds", refIds);
            // validFrom is forwarded unchanged; nothing here compares it with the current date.
            parameters.Add("validFrom", validFrom);
            this.ValidateMethod("ResCapProfileMultiAdd", parameters);
            // An invoke operation does not touch the entity sets, so
            // ResCapProfileAddMultiRefListResults and the other sets keep their old contents until
            // the caller loads them again.
            return this.InvokeOperation("ResCapProfileMultiAdd", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCapProfileMultiAdd operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ResCapProfileMultiAdd(int refType, string refIds, System.DateTime validFrom)
        {
            // Callback-free form taking the same three values.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refIds", refIds);
            parameters.Add("validFrom", validFrom);
            this.ValidateMethod("ResCapProfileMultiAdd", parameters);
            // Completion and Error on the returned operation are the only result this call
            // reports.
            return this.InvokeOperation("ResCapProfileMultiAdd", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> used to track 'detached' entities received from a query invocation.
        /// </summary>
        /// <remarks>
        /// This method is typically called by the query methods for this <see cref="DomainContext"/>.  It can be overridden when the <see cref="DomainContext"/> contains additional entity sets.
        /// </remarks>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // The base class gets its container from this override, and returning the nested type
            // is what registers the four entity sets; without it the EntitySet properties above
            // would find no set for their type.
            return new ResourceCapacityProfileDomainContextEntityContainer();
        }
        
        #region Nested Types
        
        /// <summary>
        /// Internal entity container representing the current context.
        /// </summary>
        internal sealed class ResourceCapacityProfileDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ResourceCapacityProfileDomainContextEntityContainer"/> class.
            /// </summary>
            public ResourceCapacityProfileDomainContextEntityContainer()
            {
                // None lets Comp entities be loaded and read but not added, edited or removed on
                // this client.
                this.CreateEntitySet<Comp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Edit alone lets loaded entries be changed and submitted, while Add and Remove
                // throw.
                this.CreateEntitySet<ResCapProfileAddMultiRefListResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // The same Edit-only rule applies to the standard view entities.
                this.CreateEntitySet<ResourceCapProfileStandardView>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Edit and Remove are combined by a bitwise or; Add stays out, so new entities of
                // this type cannot be created on the client.
                this.CreateEntitySet<ResourceCapProfileStandardViewComp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
            }
        }
        #endregion
        
        /// <summary>
        /// ServiceContract for domain service type
        /// <see cref="WorkBook.Server.Services.Setup.CustomerSettings.Resource.ResourceCapacityProfileDomainService"/>
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IResourceCapacityProfileDomainServiceContract
        {
            /// <summary>
            /// AsyncPattern pairs each Begin method with the End of the same name, and the channel
            /// built from this interface calls both; the fault contract returns server errors as
            /// DomainServiceFault, which the client turns into the operation's Error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/ConvertTextBytesToUTF8Respo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/ConvertTextBytesToUTF8Domain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned array becomes Value of the typed operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin parameter name data must match the dictionary key used by both
            /// ConvertTextBytesToUTF8String overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/ConvertTextBytesToUTF8String" +
                "", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/ConvertTextBytesToUTF8StringR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/ConvertTextBytesToUTF8Stri" +
                "ngDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its string result is what the string-typed operation exposes as Value.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names here must match the keys added by the GetBasicSetting overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetBasicSettingRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetBasicSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text that fills Value.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet sends this query as an HTTP GET, which agrees with the false side-effect flag
            /// in GetCompaniesForCapacityProfileQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetCompaniesForCapacityPr" +
                "ofile", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetCompaniesForCapacit" +
                "yProfileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetCompaniesForCapacityPr" +
                "ofileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompaniesForCapacityProfile(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult carries the Comp entities that Load merges into Comps.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Comp> EndGetCompaniesForCapacityProfile(System.IAsyncResult result);
            
            /// <summary>
            /// Declares the three company setting parameters, with the same names as the dictionary
            /// keys.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetCompanySettingRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetCompanySettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string returned here becomes Value of the company setting operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the single messageID key used by both GetMessageByID overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetMessageByIDResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetMessageByIDDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text delivered to callers.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// messageID and lcid here must keep the names used as dictionary keys.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetMessageByIDWithLci" +
                "dResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetMessageByIDWithLci" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its result fills Value of GetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Like the other queries, WebGet makes this a GET; refType travels with the request
            /// along with any composed query clauses.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetRefList", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetRefListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetRefListDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRefList(int refType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The results merge into ResCapProfileAddMultiRefListResults.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResCapProfileAddMultiRefListResult> EndGetRefList(System.IAsyncResult result);
            
            /// <summary>
            /// A GET query with no arguments of its own; composed clauses are the only filter.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetResourceCapProfileS" +
                "tandardViewsComps", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetResource" +
                "CapProfileStandardViewsCompsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetResource" +
                "CapProfileStandardViewsCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceCapProfileStandardViewsComps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// These entities go into the one set that also allows Remove.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceCapProfileStandardViewComp> EndGetResourceCapProfileStandardViewsComps(System.IAsyncResult result);
            
            /// <summary>
            /// The doubled s must match the operation name used by
            /// GetResourceCapProfileStandardViewssQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetResourceCapProfileS" +
                "tandardViewss", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetResourceCapP" +
                "rofileStandardViewssResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetResourceCapP" +
                "rofileStandardViewssDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceCapProfileStandardViewss(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results merge into ResourceCapProfileStandardViews.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceCapProfileStandardView> EndGetResourceCapProfileStandardViewss(System.IAsyncResult result);
            
            /// <summary>
            /// resourceId and settingId must match the keys used by the GetResourceSetting
            /// overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/GetResourceSettin" +
                "gResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/GetResourceSettin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string returned becomes Value of the resource setting operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Without WebGet, this operation is sent as a POST, as its side-effect flag asks.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/ResCapProfileCompany" +
                "StandardAdd", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/ResCapProfileComp" +
                "anyStandardAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/ResCapProfileComp" +
                "anyStandardAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCapProfileCompanyStandardAdd(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End gives completion or an error and nothing else.
            /// </summary>
            void EndResCapProfileCompanyStandardAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Takes refType, refIds and validFrom in the names used as dictionary keys.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/ResCapProfileMultiAdd", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/ResCapProfileMultiAddRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/ResCapProfileMultiAddDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCapProfileMultiAdd(int refType, string refIds, System.DateTime validFrom, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes with no value; callers reload data themselves if they need the effect.
            /// </summary>
            void EndResCapProfileMultiAdd(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no wrapper in this class; the inherited
            /// DomainContext.SubmitChanges gathers pending edits and removals from the entity sets
            /// as ChangeSetEntry items and sends them through this pair.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceCapacityProfileDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ResourceCapacityProfileDomainService/SubmitChangesResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceCapacityProfileDomainService/SubmitChangesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries come back to the base class, which uses them to accept or
            /// reject the local changes.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
