namespace WorkBook.Server.Services.Setup.CustomerSettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The ResourceProfilesDomainContext is used to encapsulate all methods and EntityContainer
    /// objects (EntitySet and EntityQuery) that are included in the <see cref="T:System.ServiceModel.DomainServices.Server.DomainService"/> named ResourceProfilesDomainService.
    /// 
    /// ResourceProfilesDomainContext has the following EntitySets based on similarly named
    /// types that are included in this <see cref="T:System.ServiceModel.DomainServices.Server.DomainService"/>:
    ///     <see cref="SetupResProfiles"/>, <see cref="SetupResProfileSubs"/>, <see cref="ResourceProfileTypes"/>, <see cref="SetupResProfileTypeRefs"/>.
    /// 
    /// ResourceProfilesDomainContext exposes the following EntityQuery methods:
    ///     <see cref="GetAllSetupResProfilesQuery"/>, <see cref="GetAllSetupResProfileSubsQuery"/>, <see cref="GetResourceProfileTypesQuery"/>, <see cref="GetSetupResProfilesQuery"/>, <see cref="GetSetupResProfilesToReplaceQuery"/>, <see cref="GetSetupResProfileSubsQuery"/>, <see cref="GetSetupResProfileTypeRefQuery"/>.
    /// 
    /// ResourceProfilesDomainContext exposes the following InvokeOperation methods:
    ///     <see cref="ConvertTextBytesToUTF8"/>, <see cref="ConvertTextBytesToUTF8String"/>, <see cref="CreateNewSetupResProfile"/>, <see cref="CreateNewSetupResProfileSub"/>, <see cref="DeleteAndReplaceSetupResProfile"/>, <see cref="DeleteReferencedSetupResProfiles"/>, <see cref="DeleteSetupResProfileTypeRefByProfileId"/>, <see cref="GetBasicSetting"/>, <see cref="GetCompanySetting"/>, <see cref="GetMessageByID"/>, <see cref="GetMessageByIDWithLcid"/>, <see cref="GetResourceSetting"/>, <see cref="ResourceProfileSetupMaintenance"/>.
    /// </summary>
    public sealed class ResourceProfilesDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceProfilesDomainContext"/> class.
        /// </summary>
        public ResourceProfilesDomainContext() : this(new WebDomainClient<IResourceProfilesDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CustomerSettings-ResourceProfilesDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceProfilesDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Absolute address of the service endpoint</param>
        public ResourceProfilesDomainContext(System.Uri serviceUri) : this(new WebDomainClient<IResourceProfilesDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceProfilesDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context</param>
        public ResourceProfilesDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="SetupResProfile"/> entities that can be added, updated, or deleted.
        /// </summary>
        public EntitySet<SetupResProfile> SetupResProfiles {
            // Reading the set does not load anything. It holds only entities brought in by Load or
            // added locally.
            get {
                // The set is created once in the container and returned on every call, so all
                // callers share the same tracked entities.
                return this.EntityContainer.GetEntitySet<SetupResProfile>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SetupResProfileSub"/> entities that can be added, updated, or deleted.
        /// </summary>
        public EntitySet<SetupResProfileSub> SetupResProfileSubs {
            // It is shared by all queries that return SetupResProfileSub.
            get {
                // Entities loaded by both GetAllSetupResProfileSubsQuery and
                // GetSetupResProfileSubsQuery are merged into this one set by key.
                return this.EntityContainer.GetEntitySet<SetupResProfileSub>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceProfileType"/> entities that can be added, updated, or deleted.
        /// </summary>
        public EntitySet<ResourceProfileType> ResourceProfileTypes {
            // It is the same instance on every call.
            get {
                // Although the summary says otherwise, this set is Edit-only. See the container
                // constructor.
                return this.EntityContainer.GetEntitySet<ResourceProfileType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SetupResProfileTypeRef"/> entities that can be added, updated, or deleted.
        /// </summary>
        public EntitySet<SetupResProfileTypeRef> SetupResProfileTypeRefs {
            // It holds whatever GetSetupResProfileTypeRefQuery has loaded.
            get {
                // Type links deleted on the server by DeleteSetupResProfileTypeRefByProfileId stay
                // in this set until it is reloaded or they are detached.
                return this.EntityContainer.GetEntitySet<SetupResProfileTypeRef>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupResProfile}"/> to query <see cref="SetupResProfile"/> entities.
        /// </summary>
        public EntityQuery<SetupResProfile> GetAllSetupResProfilesQuery() {
            // ValidateMethod checks the parameters against any validation attributes on the
            // operation and throws before anything is sent. With no parameters it passes null.
            this.ValidateMethod("GetAllSetupResProfilesQuery", null);
            // false means no side effects, so the query may go as a GET, as the WebGet on the
            // contract allows. true makes it composable, so callers can add Where, OrderBy or
            // paging, and the server applies them.
            return base.CreateQuery<SetupResProfile>("GetAllSetupResProfiles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupResProfileSub}"/> to query <see cref="SetupResProfileSub"/> entities.
        /// </summary>
        public EntityQuery<SetupResProfileSub> GetAllSetupResProfileSubsQuery() {
            // This returns every sub-profile unless the caller composes a filter. The per-profile
            // variant is GetSetupResProfileSubsQuery.
            this.ValidateMethod("GetAllSetupResProfileSubsQuery", null);
            // The server name has no Query suffix. The framework resolves it by string.
            return base.CreateQuery<SetupResProfileSub>("GetAllSetupResProfileSubs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ResourceProfileType}"/> to query <see cref="ResourceProfileType"/> entities.
        /// </summary>
        public EntityQuery<ResourceProfileType> GetResourceProfileTypesQuery() {
            // The query may be composed, but entities it loads land in an Edit-only set.
            this.ValidateMethod("GetResourceProfileTypesQuery", null);
            // The server query name is GetResourceProfileTypes, without the Query suffix.
            return base.CreateQuery<ResourceProfileType>("GetResourceProfileTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupResProfile}"/> to query <see cref="SetupResProfile"/> entities.
        /// </summary>
        public EntityQuery<SetupResProfile> GetSetupResProfilesQuery(Nullable<int> resTypeId) {
            // The keys must match the server parameter names exactly, because the framework binds
            // by name and not by position. Renaming one side alone breaks the call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null resTypeId is sent as null, not left out. What null selects is up to the
            // server.
            parameters.Add("resTypeId", resTypeId);
            // Validation runs after the dictionary is filled, so it sees the exact values that
            // will be sent.
            this.ValidateMethod("GetSetupResProfilesQuery", parameters);
            // Composable, so a caller can add paging on top of the resTypeId filter.
            return base.CreateQuery<SetupResProfile>("GetSetupResProfiles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupResProfile}"/> to query <see cref="SetupResProfile"/> entities.
        /// </summary>
        public EntityQuery<SetupResProfile> GetSetupResProfilesToReplaceQuery(Nullable<int> profileId) {
            // A nullable profileId is sent as is, and null is allowed by the signature.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // profileId may be null. Queries built here are composable, so a caller's filter
            // narrows the server's list and does not replace it.
            parameters.Add("profileId", profileId);
            this.ValidateMethod("GetSetupResProfilesToReplaceQuery", parameters);
            // The name is the server query name without the Query suffix. A mismatch fails only at
            // run time.
            return base.CreateQuery<SetupResProfile>("GetSetupResProfilesToReplace", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupResProfileSub}"/> to query <see cref="SetupResProfileSub"/> entities.
        /// </summary>
        public EntityQuery<SetupResProfileSub> GetSetupResProfileSubsQuery(Nullable<int> profileId) {
            // profileId is nullable. What null returns is decided by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("profileId", profileId);
            this.ValidateMethod("GetSetupResProfileSubsQuery", parameters);
            // false and true mean no side effects and composable, which is the same as for every
            // query in this context.
            return base.CreateQuery<SetupResProfileSub>("GetSetupResProfileSubs", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupResProfileTypeRef}"/> to query <see cref="SetupResProfileTypeRef"/> entities.
        /// </summary>
        public EntityQuery<SetupResProfileTypeRef> GetSetupResProfileTypeRefQuery() {
            // Validation runs with null because there are no parameters.
            this.ValidateMethod("GetSetupResProfileTypeRefQuery", null);
            // No parameters, so every matching row comes back unless the caller composes a filter
            // or a Take.
            return base.CreateQuery<SetupResProfileTypeRef>("GetSetupResProfileTypeRef", null, false, true);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of ConvertTextBytesToUTF8.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // data is sent as a byte array. A null array is sent as null, and the result type
            // byte[] must match the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation happens before the call and throws on failure, so no request is sent.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument flags the invoke as having side effects, so it goes out as a POST
            // and is not cached. The return type given here must match the server method or the
            // result will not deserialize.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of ConvertTextBytesToUTF8.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Same request as the callback overload. The caller must watch Completed.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // No callback and no user state, so Completed is the only signal.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base type. The cast holds because the
            // return type passed is byte[], so the framework builds an InvokeOperation<byte[]>.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of ConvertTextBytesToUTF8String.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // This is the same input as ConvertTextBytesToUTF8 but returns a string, so the server
            // does the decoding.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The server name is the same string as the method name.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The generic overload returns InvokeOperation<string> directly, with no cast.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of ConvertTextBytesToUTF8String.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // The dictionary and validation are the same as in the callback overload above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast holds because typeof(string) selects InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of CreateNewSetupResProfile.
        /// </summary>
        public InvokeOperation CreateNewSetupResProfile(Nullable<int> resTypeId, string title, Action<InvokeOperation> callback, object userState) {
            // The dictionary is built fresh for each call, so concurrent calls never share one.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The parameters go in the same order as the server signature. Only the names are used
            // for binding, but keeping the order makes this easy to compare with the contract.
            parameters.Add("resTypeId", resTypeId);
            parameters.Add("title", title);
            // Validation uses the server operation name, not a client alias.
            this.ValidateMethod("CreateNewSetupResProfile", parameters);
            // typeof(void) gives a plain InvokeOperation with no Value. Success shows only as
            // HasError staying false once it completes.
            return this.InvokeOperation("CreateNewSetupResProfile", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of CreateNewSetupResProfile.
        /// </summary>
        public InvokeOperation CreateNewSetupResProfile(Nullable<int> resTypeId, string title) {
            // title is not checked on the client beyond ValidateMethod, so null and empty strings
            // are passed through.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resTypeId", resTypeId);
            parameters.Add("title", title);
            // Same as the callback overload, with null for callback and userState.
            this.ValidateMethod("CreateNewSetupResProfile", parameters);
            // With no callback, the caller must watch Completed or poll IsComplete. Errors are not
            // thrown here; they appear on the operation.
            return this.InvokeOperation("CreateNewSetupResProfile", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of CreateNewSetupResProfileSub.
        /// </summary>
        public InvokeOperation CreateNewSetupResProfileSub(Nullable<int> profileId, string title, Action<InvokeOperation> callback, object userState) {
            // profileId is the parent profile for the new sub-profile. The server works out the
            // link.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("profileId", profileId);
            parameters.Add("title", title);
            // Validation runs before the send.
            this.ValidateMethod("CreateNewSetupResProfileSub", parameters);
            // A null profileId is passed to the server as is. No check is made on the client apart
            // from ValidateMethod.
            return this.InvokeOperation("CreateNewSetupResProfileSub", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of CreateNewSetupResProfileSub.
        /// </summary>
        public InvokeOperation CreateNewSetupResProfileSub(Nullable<int> profileId, string title) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The overload without a callback builds the same parameters, so both overloads must
            // be kept in step when the server signature changes.
            parameters.Add("profileId", profileId);
            parameters.Add("title", title);
            // Validation runs before the send.
            this.ValidateMethod("CreateNewSetupResProfileSub", parameters);
            return this.InvokeOperation("CreateNewSetupResProfileSub", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of DeleteAndReplaceSetupResProfile.
        /// </summary>
        public InvokeOperation<int> DeleteAndReplaceSetupResProfile(Nullable<int> removeProfileId, Nullable<int> replaceProfileId, Action<InvokeOperation<int>> callback, object userState) {
            // The remove and replace ids are sent together in one call, so the server sees both at
            // once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are nullable and both are sent even when null. The int result comes from
            // the server and is not interpreted here.
            parameters.Add("removeProfileId", removeProfileId);
            parameters.Add("replaceProfileId", replaceProfileId);
            // Validation runs before the send.
            this.ValidateMethod("DeleteAndReplaceSetupResProfile", parameters);
            // The generic InvokeOperation<int> overload is used here because a callback is given,
            // so no cast is needed.
            return this.InvokeOperation<int>("DeleteAndReplaceSetupResProfile", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of DeleteAndReplaceSetupResProfile.
        /// </summary>
        public InvokeOperation<int> DeleteAndReplaceSetupResProfile(Nullable<int> removeProfileId, Nullable<int> replaceProfileId) {
            // This repeats the dictionary from the overload above. Names and order must stay
            // identical to it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("removeProfileId", removeProfileId);
            parameters.Add("replaceProfileId", replaceProfileId);
            // Validation runs before the send.
            this.ValidateMethod("DeleteAndReplaceSetupResProfile", parameters);
            // The cast is valid because typeof(int) makes the framework create an
            // InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("DeleteAndReplaceSetupResProfile", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of DeleteReferencedSetupResProfiles.
        /// </summary>
        public InvokeOperation DeleteReferencedSetupResProfiles(Nullable<int> profileId, Action<InvokeOperation> callback, object userState) {
            // One nullable id. Which profiles count as referenced is decided by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("profileId", profileId);
            // Validation runs before the send.
            this.ValidateMethod("DeleteReferencedSetupResProfiles", parameters);
            // This is marked as having side effects like every invoke here, so repeated calls are
            // not merged or cached.
            return this.InvokeOperation("DeleteReferencedSetupResProfiles", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of DeleteReferencedSetupResProfiles.
        /// </summary>
        public InvokeOperation DeleteReferencedSetupResProfiles(Nullable<int> profileId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The server operation name is passed as a string, so renaming it on the server breaks
            // this call only at run time.
            parameters.Add("profileId", profileId);
            // Validation runs before the send.
            this.ValidateMethod("DeleteReferencedSetupResProfiles", parameters);
            return this.InvokeOperation("DeleteReferencedSetupResProfiles", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of DeleteSetupResProfileTypeRefByProfileId.
        /// </summary>
        public InvokeOperation DeleteSetupResProfileTypeRefByProfileId(int profileId, Action<InvokeOperation> callback, object userState) {
            // This is the only invoke here whose id is a non-nullable int.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // profileId is a non-nullable int and is boxed into the dictionary, so a caller can
            // never send null. Zero is sent as zero.
            parameters.Add("profileId", profileId);
            // Validation runs before the send.
            this.ValidateMethod("DeleteSetupResProfileTypeRefByProfileId", parameters);
            return this.InvokeOperation("DeleteSetupResProfileTypeRefByProfileId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of DeleteSetupResProfileTypeRefByProfileId.
        /// </summary>
        public InvokeOperation DeleteSetupResProfileTypeRefByProfileId(int profileId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // profileId is boxed as int, which the contract's
            // BeginDeleteSetupResProfileTypeRefByProfileId(int ...) expects.
            parameters.Add("profileId", profileId);
            // Validation runs before the send.
            this.ValidateMethod("DeleteSetupResProfileTypeRefByProfileId", parameters);
            return this.InvokeOperation("DeleteSetupResProfileTypeRefByProfileId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetBasicSetting.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Settings come back as strings. Callers parse them as needed.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed to the server as is. Whether a missing setting faults the
            // call or returns a value depends on the server, and a fault shows up as Error on the
            // operation.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Value is null until the operation completes. Read it only in the callback or after
            // IsComplete is true.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetBasicSetting.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Same parameters as the callback overload above. Keep both in step.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetCompanySetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // The company id comes first, then the name or number, then the flag.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is a plain int, so it is always sent, 0 included. Only nameOrNumber can be
            // null.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetCompanySetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // All three values are always present in the dictionary. Only nameOrNumber may be
            // null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Message text is returned as a string. A missing id is handled on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // messageID alone selects the message. The language used is decided by the server; use
            // GetMessageByIDWithLcid to choose it.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The overload without a callback gives the same request. Read Value only after
            // completion.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // The two ints are kept apart by name, so swapping them in the dictionary keys would
            // swap them on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale id sent as a plain int, for example 1033. Its range is not
            // checked on the client.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The names messageID and lcid must match the server exactly.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // The setting value returns as a string, or as null if the server returns null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are required ints. A missing setting is handled on the server and is not
            // checked here.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId comes before settingId, as in the contract signature. Binding is still by
            // name.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of ResourceProfileSetupMaintenance.
        /// </summary>
        public InvokeOperation<int> ResourceProfileSetupMaintenance(Action<InvokeOperation<int>> callback, object userState) {
            // null is passed instead of an empty dictionary because the operation has no
            // parameters. ValidateMethod and InvokeOperation both accept null for that case.
            this.ValidateMethod("ResourceProfileSetupMaintenance", null);
            // The int result is whatever the server returns. The client does not reload any entity
            // set afterwards, so loaded profiles may be stale until they are queried again.
            return this.InvokeOperation<int>("ResourceProfileSetupMaintenance", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Starts the asynchronous invocation of ResourceProfileSetupMaintenance.
        /// </summary>
        public InvokeOperation<int> ResourceProfileSetupMaintenance() {
            // No parameters, so validation receives null.
            this.ValidateMethod("ResourceProfileSetupMaintenance", null);
            // Without a callback the returned operation is the only handle on the result. Dropping
            // it loses the Value and any Error.
            return ((InvokeOperation<int>)(this.InvokeOperation("ResourceProfileSetupMaintenance", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> for the containing <see cref="T:System.ServiceModel.DomainServices.Client.DomainContext"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // This override is the only place the sets are defined, and the framework calls it
            // once per context. Every EntitySet property reads from the container returned here.
            return new ResourceProfilesDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service contract and the asynchronous Begin/End methods for the service operations
        /// for the ResourceProfilesDomainService service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IResourceProfilesDomainServiceContract {
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: ConvertTextBytesToUTF8.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: ConvertTextBytesToUTF8.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: ConvertTextBytesToUTF8String.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: CreateNewSetupResProfile.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/CreateNewSetupResProfileDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/CreateNewSetupResProfile", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/CreateNewSetupResProfileResponse")]
            System.IAsyncResult BeginCreateNewSetupResProfile(System.Nullable<int> resTypeId, string title, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: CreateNewSetupResProfile.
            /// </summary>
            void EndCreateNewSetupResProfile(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: CreateNewSetupResProfileSub.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/CreateNewSetupResProfileSubD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/CreateNewSetupResProfileSub", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/CreateNewSetupResProfileSubR" +
                "esponse")]
            System.IAsyncResult BeginCreateNewSetupResProfileSub(System.Nullable<int> profileId, string title, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: CreateNewSetupResProfileSub.
            /// </summary>
            void EndCreateNewSetupResProfileSub(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: DeleteAndReplaceSetupResProfile.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/DeleteAndReplaceSetupResProfil" +
                "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/DeleteAndReplaceSetupResProfile", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/DeleteAndReplaceSetupResProfileRe" +
                "sponse")]
            System.IAsyncResult BeginDeleteAndReplaceSetupResProfile(System.Nullable<int> removeProfileId, System.Nullable<int> replaceProfileId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: DeleteAndReplaceSetupResProfile.
            /// </summary>
            int EndDeleteAndReplaceSetupResProfile(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: DeleteReferencedSetupResProfiles.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/DeleteReferencedSetupResProfil" +
                "esDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/DeleteReferencedSetupResProfiles", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/DeleteReferencedSetupResProfile" +
                "sResponse")]
            System.IAsyncResult BeginDeleteReferencedSetupResProfiles(System.Nullable<int> profileId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: DeleteReferencedSetupResProfiles.
            /// </summary>
            void EndDeleteReferencedSetupResProfiles(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: DeleteSetupResProfileTypeRefByProfileId.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/DeleteSetupResProfileTypeRefB" +
                "yProfileIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/DeleteSetupResProfileTypeRefB" +
                "yProfileId", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/DeleteSetupResProfileTypeRefBy" +
                "ProfileIdResponse")]
            System.IAsyncResult BeginDeleteSetupResProfileTypeRefByProfileId(int profileId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: DeleteSetupResProfileTypeRefByProfileId.
            /// </summary>
            void EndDeleteSetupResProfileTypeRefByProfileId(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetAllSetupResProfiles.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetAllSetupResProfiles", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetAllSetupResProfilesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetAllSetupResProfilesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllSetupResProfiles(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetAllSetupResProfiles.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SetupResProfile> EndGetAllSetupResProfiles(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetAllSetupResProfileSubs.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetAllSetupResProfileSubsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetAllSetupResProfileSubs", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetAllSetupResProfileSubsRespon" +
                "se")]
            System.IAsyncResult BeginGetAllSetupResProfileSubs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetAllSetupResProfileSubs.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SetupResProfileSub> EndGetAllSetupResProfileSubs(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetBasicSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetBasicSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetCompanySetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetCompanySettingDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetMessageByID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetMessageByIDDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetMessageByIDWithLcid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetResourceProfileTypes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetResourceProfileTypes", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetResourceProfileTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetResourceProfileTypesDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceProfileTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetResourceProfileTypes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceProfileType> EndGetResourceProfileTypes(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetResourceSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetSetupResProfiles.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfilesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfiles", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfilesResponse")]
            System.IAsyncResult BeginGetSetupResProfiles(System.Nullable<int> resTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetSetupResProfiles.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SetupResProfile> EndGetSetupResProfiles(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetSetupResProfilesToReplace.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfilesToRepla" +
                "ceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfilesToReplace", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfilesToReplace" +
                "Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSetupResProfilesToReplace(System.Nullable<int> profileId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetSetupResProfilesToReplace.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SetupResProfile> EndGetSetupResProfilesToReplace(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetSetupResProfileSubs.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfileSubsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfileSubs", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfileSubsRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSetupResProfileSubs(System.Nullable<int> profileId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetSetupResProfileSubs.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SetupResProfileSub> EndGetSetupResProfileSubs(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetSetupResProfileTypeRef.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfileTypeRef", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfileTypeRefRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/GetSetupResProfileTypeRef" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSetupResProfileTypeRef(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: GetSetupResProfileTypeRef.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SetupResProfileTypeRef> EndGetSetupResProfileTypeRef(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: ResourceProfileSetupMaintenance.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/ResourceProfileSetupMaintenance", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/ResourceProfileSetupMaintenanceRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/ResourceProfileSetupMainten" +
                "anceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceProfileSetupMaintenance(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: ResourceProfileSetupMaintenance.
            /// </summary>
            int EndResourceProfileSetupMaintenance(System.IAsyncResult result);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: SubmitChanges.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfilesDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ResourceProfilesDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceProfilesDomainService/SubmitChangesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This is the asynchronous version of the service contract method: SubmitChanges.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.  This is used internally by the DomainContext and DomainClient frameworks.
        /// </summary>
        internal sealed class ResourceProfilesDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Each entity type gets exactly one set, and every set the context exposes must be
            /// created here. GetEntitySet for a type that has no set throws.
            /// </summary>
            public ResourceProfilesDomainContextEntityContainer() {
                // ResourceProfileType allows Edit only, so adding to or removing from
                // ResourceProfileTypes throws on the client, whatever the property summary says.
                // Its entities can be changed, but new ones cannot be inserted.
                this.CreateEntitySet<ResourceProfileType>(EntitySetOperations.Edit);
                // All means add, edit and remove are allowed, so SubmitChanges may send inserts,
                // updates and deletes for this set.
                this.CreateEntitySet<SetupResProfile>(EntitySetOperations.All);
                // Sub-profiles allow full add, edit and remove.
                this.CreateEntitySet<SetupResProfileSub>(EntitySetOperations.All);
                // Type links allow full add, edit and remove on the client, as well as the
                // server-side delete operation.
                this.CreateEntitySet<SetupResProfileTypeRef>(EntitySetOperations.All);
            }
        }
    }
}
