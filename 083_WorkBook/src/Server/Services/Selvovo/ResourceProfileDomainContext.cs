/*
 * Client-side proxy that lets the application read and change resource profile data held by a
 * remote domain service. The three constructors all end in the base DomainContext: the
 * parameterless one targets a relative .svc address, the Uri one a caller-supplied address, and
 * both wrap it in a WebDomainClient bound to the nested IResourceProfileDomainServiceContract.
 * Query factory methods return EntityQuery objects that do nothing until passed to Load, which
 * fills the entity sets held by the nested container. Invoke methods send one call each and return
 * an InvokeOperation that completes later, while local edits to the writable sets go back through
 * the contract's SubmitChanges pair. Each operation name string here has to match a Begin/End pair
 * on the contract, or the call cannot be dispatched.
 */
namespace WorkBook.Server.Services.Selvovo
{
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// DomainContext for WorkBook-Server-Services-Selvovo-ResourceProfileDomainService
    /// form server assembly
    /// </summary>
    /// <remarks>
    /// <para>
    /// If this DomainContext is generated from a service that exposes other
    /// services as operations, the target service names are listed below:
    /// </para>
	/// <list type="bullet">
	/// <item>
	/// <description>WorkBook-Server-Services-Selvovo-ResourceProfileDomainService</description>
	/// </item>
	/// </list>
	/// </remarks>
	public sealed class ResourceProfileDomainContext : DomainContext
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceProfileDomainContext"/> class.
		/// </summary>
		public ResourceProfileDomainContext() : 
				this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ResourceProfileDomainContext.IResourceProfileDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Selvovo-ResourceProfileDomainService.svc", System.UriKind.Relative)))
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceProfileDomainContext"/> class with
		/// the specified service Uri.
		/// </summary>
		/// <param name="serviceUri">Service Uri</param>
		public ResourceProfileDomainContext(System.Uri serviceUri) : 
				this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ResourceProfileDomainContext.IResourceProfileDomainServiceContract>(serviceUri))
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceProfileDomainContext"/> class with
		/// the specified <see cref="DomainClient"/> instance.
		/// </summary>
		/// <param name="domainClient">DomainClient instance</param>
		public ResourceProfileDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
				base(domainClient)
		{
		}
        #region Entity Set Properties
		
        /// <summary>
        /// Gets the set of all <see cref="ResourceProfile"/> entities.
        /// </summary>
        /// <remarks>
		/// This property represents the 'ResourceProfiles' resource.
		/// </remarks>
		public System.ServiceModel.DomainServices.Client.EntitySet<ResourceProfile> ResourceProfiles
		{
			// Reads the set from the container on each access instead of storing it, so every
			// caller sees the one instance that Load fills and SubmitChanges reads;
			// ResourceProfile is registered with EntitySetOperations.All, so entities here may be
			// added, edited and removed locally.
			get
			{
				// GetEntitySet throws for a type the container never registered; this lookup works
				// only because the container constructor calls CreateEntitySet<ResourceProfile>.
				return base.EntityContainer.GetEntitySet<ResourceProfile>();
			}
		}		
        /// <summary>
        /// Gets the set of all <see cref="ResourceList"/> entities.
        /// </summary>
        /// <remarks>
		/// This property represents the 'ResourceLists' resource.
		/// </remarks>
		public System.ServiceModel.DomainServices.Client.EntitySet<ResourceList> ResourceLists
		{
			// ResourceList is registered with EntitySetOperations.None, so this set is read-only
			// on the client: adding, editing or removing its entities is rejected, and it is
			// filled only by loading GetResourceListQuery.
			get
			{
				return base.EntityContainer.GetEntitySet<ResourceList>();
			}
		}		
        /// <summary>
        /// Gets the set of all <see cref="ResourceProfileSearch"/> entities.
        /// </summary>
        /// <remarks>
		/// This property represents the 'ResourceProfileSearches' resource.
		/// </remarks>
		public System.ServiceModel.DomainServices.Client.EntitySet<ResourceProfileSearch> ResourceProfileSearches
		{
			// ResourceProfileSearch is registered with Add and Edit but not Remove, so new and
			// changed search rows can be submitted while removing one from this set is rejected.
			get
			{
				return base.EntityContainer.GetEntitySet<ResourceProfileSearch>();
			}
		}		
        /// <summary>
        /// Gets the set of all <see cref="SetupResProfileSub"/> entities.
        /// </summary>
        /// <remarks>
		/// This property represents the 'SetupResProfileSubs' resource.
		/// </remarks>
		public System.ServiceModel.DomainServices.Client.EntitySet<SetupResProfileSub> SetupResProfileSubs
		{
			// Registered with EntitySetOperations.None, so the set only holds what
			// GetSetupProfileSubQuery or GetSetupProfileSubByProfileIDQuery loaded and rejects
			// local changes.
			get
			{
				return base.EntityContainer.GetEntitySet<SetupResProfileSub>();
			}
		}		
        /// <summary>
        /// Gets the set of all <see cref="SetupProfileTypeRef"/> entities.
        /// </summary>
        /// <remarks>
		/// This property represents the 'SetupProfileTypeRefs' resource.
		/// </remarks>
		public System.ServiceModel.DomainServices.Client.EntitySet<SetupProfileTypeRef> SetupProfileTypeRefs
		{
			// Read-only like SetupResProfileSubs; both SetupProfileTypeRef queries load into this
			// one set.
			get
			{
				return base.EntityContainer.GetEntitySet<SetupProfileTypeRef>();
			}
		}		
        #endregion
        #region Methods
		
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ResourceProfile}"/> instance to invoke the 'GeResourceProfiles' query.
		/// </summary>
        public EntityQuery<ResourceProfile> GeResourceProfilesQuery()
        {
            // ValidateMethod checks the arguments against the validation rules declared for this
            // method before anything is built; with null there are no arguments to check.
            this.ValidateMethod("GeResourceProfilesQuery", null);
            // false marks the query free of side effects, matching the WebGet on
            // BeginGeResourceProfiles so it can travel as an HTTP GET; true makes it composable,
            // so a caller may add Where, OrderBy, Skip or Take before Load and have them applied
            // on the server. Nothing is fetched until the query is loaded.
            return base.CreateQuery<ResourceProfile>("GeResourceProfiles", null, false, true);
        }
		
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ResourceList}"/> instance to invoke the 'GetResourceList' query.
		/// </summary>
        public EntityQuery<ResourceList> GetResourceListQuery()
        {
            // Validation comes first so a rejected call throws here, before any query object
            // exists.
            this.ValidateMethod("GetResourceListQuery", null);
            // Results go into ResourceLists, which is read-only, so this query is the way that set
            // gets its data.
            return base.CreateQuery<ResourceList>("GetResourceList", null, false, true);
        }
		
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ResourceProfile}"/> instance to invoke the 'GetResourceProfilesByRessID' query.
		/// </summary>
        public EntityQuery<ResourceProfile> GetResourceProfilesByRessIDQuery(int ressID)
        {
            // A new dictionary per call, so concurrent queries never share parameter state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must equal the server method's parameter name, since parameters are matched
            // by name; for ressID = 42 the dictionary holds one entry, "ressID" mapped to the
            // boxed int 42.
            parameters.Add("ressID", ressID);
            // Validation reads the filled dictionary, so it must run after the Add call; a rule
            // violation throws here.
            this.ValidateMethod("GetResourceProfilesByRessIDQuery", parameters);
            // These results land in the same ResourceProfiles set as GeResourceProfilesQuery and
            // are merged by entity key, so loading both does not give two copies of one profile.
            return base.CreateQuery<ResourceProfile>("GetResourceProfilesByRessID", parameters, false, true);
        }
		
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ResourceProfileSearch}"/> instance to invoke the 'GetResourceProfileSearch' query.
		/// </summary>
        public EntityQuery<ResourceProfileSearch> GetResourceProfileSearchQuery()
        {
            // No parameters, so validation has nothing to inspect.
            this.ValidateMethod("GetResourceProfileSearchQuery", null);
            // Loaded search rows can then be edited locally and sent back through SubmitChanges,
            // because their set allows Add and Edit.
            return base.CreateQuery<ResourceProfileSearch>("GetResourceProfileSearch", null, false, true);
        }
		
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupResProfileSub}"/> instance to invoke the 'GetSetupProfileSub' query.
		/// </summary>
        public EntityQuery<SetupResProfileSub> GetSetupProfileSubQuery()
        {
            // Same check-then-build order as the other queries.
            this.ValidateMethod("GetSetupProfileSubQuery", null);
            // The operation name GetSetupProfileSub differs from this method's name; it is the
            // string that must match BeginGetSetupProfileSub on the contract.
            return base.CreateQuery<SetupResProfileSub>("GetSetupProfileSub", null, false, true);
        }
		
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupResProfileSub}"/> instance to invoke the 'GetSetupProfileSubByProfileID' query.
		/// </summary>
        public EntityQuery<SetupResProfileSub> GetSetupProfileSubByProfileIDQuery(int profileID)
        {
            // Parameters are collected before validation so the rules can see profileID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // profileID = 7 becomes the single entry "profileID" mapped to 7.
            parameters.Add("profileID", profileID);
            // Throws before the query is created if profileID breaks a declared rule.
            this.ValidateMethod("GetSetupProfileSubByProfileIDQuery", parameters);
            // Filtered rows merge into the same SetupResProfileSubs set as the unfiltered query.
            return base.CreateQuery<SetupResProfileSub>("GetSetupProfileSubByProfileID", parameters, false, true);
        }
		
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupProfileTypeRef}"/> instance to invoke the 'GetSetupResProfileTypeRef' query.
		/// </summary>
        public EntityQuery<SetupProfileTypeRef> GetSetupResProfileTypeRefQuery()
        {
            // Validates a parameterless call.
            this.ValidateMethod("GetSetupResProfileTypeRefQuery", null);
            // Targets GetSetupResProfileTypeRef, matching BeginGetSetupResProfileTypeRef; results
            // fill SetupProfileTypeRefs.
            return base.CreateQuery<SetupProfileTypeRef>("GetSetupResProfileTypeRef", null, false, true);
        }
		
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SetupProfileTypeRef}"/> instance to invoke the 'GetSetupResProfileTypeRefByResTypeID' query.
		/// </summary>
        public EntityQuery<SetupProfileTypeRef> GetSetupResProfileTypeRefByResTypeIDQuery(int resTypeID)
        {
            // Fresh dictionary for this one call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key resTypeID must match the server parameter name exactly.
            parameters.Add("resTypeID", resTypeID);
            // Validation runs on the filled dictionary.
            this.ValidateMethod("GetSetupResProfileTypeRefByResTypeIDQuery", parameters);
            // Composable like the other queries, so extra filters a caller adds are combined with
            // the resTypeID filter on the server.
            return base.CreateQuery<SetupProfileTypeRef>("GetSetupResProfileTypeRefByResTypeID", parameters, false, true);
        }

        /// <returns>A <see cref="InvokeOperation{Byte}"/> instance to invoke the 'ConvertTextBytesToUTF8' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Byte[]>> callback, object userState)
        {
            // Each invoke overload builds its own dictionary so nothing carries over between
            // calls.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is stored as given and serialized into the request body.
            parameters.Add("data", data);
            // A validation failure throws synchronously, so the callback never runs in that case.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the call as having side effects, so it is sent as a POST, matching the
            // missing WebGet on its contract method. The returned operation exists at once but
            // Value is set only on completion, when the callback runs with userState available; if
            // the call fails and neither the callback nor a Completed handler calls
            // MarkErrorAsHandled, the error is rethrown.
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <returns>A <see cref="InvokeOperation{Byte}"/> instance to invoke the 'ConvertTextBytesToUTF8' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data)
        {
            // Same request as the callback overload, with no callback or user state; the caller
            // watches Completed or IsComplete on the returned operation instead.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation is repeated here since this overload does not delegate to the other one.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic base call builds an operation typed by the return type passed in,
            // typeof(byte[]), so the cast to InvokeOperation<byte[]> holds.
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'ConvertTextBytesToUTF8String' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Same input as ConvertTextBytesToUTF8, but the server returns a string instead of
            // bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validated under its own operation name, not ConvertTextBytesToUTF8.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) tells the client to read the reply as a string.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'ConvertTextBytesToUTF8String' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Callback-free overload of ConvertTextBytesToUTF8String.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Cast holds because the return type passed is typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetBasicSetting' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Two entries, keyed by the server parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded; its effect happens on the server.
            parameters.Add("throwException", throwException);
            // Both values are present when validation runs.
            this.ValidateMethod("GetBasicSetting", parameters);
            // POST call; the string result is read from Value once the callback fires.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetBasicSetting' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Callback-free overload; the caller must observe completion on the returned
            // operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation precedes the request, as in the callback overload.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Cast to InvokeOperation<string> holds because typeof(string) is passed as the return
            // type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetCompanySetting' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Three entries; compId, nameOrNumber and throwException must keep the server's
            // parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Throws here if any of the three values breaks a declared rule.
            this.ValidateMethod("GetCompanySetting", parameters);
            // Result arrives through the callback as a string.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetCompanySetting' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Same three parameters without callback or user state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast relies on typeof(string) being passed as the return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetMessageByID' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // One int parameter keyed as messageID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Asynchronous; the message text is available only after completion.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetMessageByID' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Callback-free overload of GetMessageByID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Cast to the string operation type, which matches the typeof(string) passed in.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetMessageByIDWithLcid' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // messageID and lcid are both forwarded unchanged; no range is checked here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same POST pattern as GetMessageByID with one extra parameter.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetMessageByIDWithLcid' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Callback-free overload of GetMessageByIDWithLcid.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Cast holds for the same reason as the other string operations.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetResourceSetting' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // resourceId and settingId are forwarded as two named entries.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting value arrives as a string through the callback.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <returns>A <see cref="InvokeOperation{String}"/> instance to invoke the 'GetResourceSetting' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Callback-free overload of GetResourceSetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The caller reads Value after the operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Sends only the ids; invoke operations do not touch the entity container, so matching
        /// ResourceProfileSearch entities already loaded stay in ResourceProfileSearches until
        /// reloaded or detached. Their set does not allow Remove, so this call takes ids instead.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RemoveResourceProfileSearchMultiple(global::System.Collections.Generic.IEnumerable<int> recIds, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // recIds is stored as given; an empty sequence still produces a request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recIds", recIds);
            // Validation sees the id sequence before the call is sent.
            this.ValidateMethod("RemoveResourceProfileSearchMultiple", parameters);
            // typeof(void) gives a non-generic InvokeOperation with no Value; success or failure
            // shows only through HasError and Error in the callback.
            return this.InvokeOperation("RemoveResourceProfileSearchMultiple", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free overload of RemoveResourceProfileSearchMultiple.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RemoveResourceProfileSearchMultiple(global::System.Collections.Generic.IEnumerable<int> recIds)
        {
            // New dictionary for each call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recIds", recIds);
            this.ValidateMethod("RemoveResourceProfileSearchMultiple", parameters);
            // No cast is needed, because the void return type yields the non-generic operation.
            return this.InvokeOperation("RemoveResourceProfileSearchMultiple", typeof(void), parameters, true, null, null);
        }

        /// <returns>A <see cref="InvokeOperation{IEnumerable{Int32}}"/> instance to invoke the 'ResourceProfileSearchGetResultSP' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Collections.Generic.IEnumerable<int>> ResourceProfileSearchGetResultSP(bool includeNonActive, bool useIntersect, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Collections.Generic.IEnumerable<int>>> callback, object userState)
        {
            // includeNonActive and useIntersect are forwarded as named booleans; how they shape
            // the result is decided on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("includeNonActive", includeNonActive);
            parameters.Add("useIntersect", useIntersect);
            // Throws before sending if validation fails.
            this.ValidateMethod("ResourceProfileSearchGetResultSP", parameters);
            // Returns ids as an IEnumerable<int> rather than entities, so nothing is added to any
            // entity set.
            return this.InvokeOperation<global::System.Collections.Generic.IEnumerable<int>>("ResourceProfileSearchGetResultSP", typeof(System.Collections.Generic.IEnumerable<int>), parameters, true, callback, userState);
        }

        /// <returns>A <see cref="InvokeOperation{IEnumerable{Int32}}"/> instance to invoke the 'ResourceProfileSearchGetResultSP' operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Collections.Generic.IEnumerable<int>> ResourceProfileSearchGetResultSP(bool includeNonActive, bool useIntersect)
        {
            // Callback-free overload of ResourceProfileSearchGetResultSP.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("includeNonActive", includeNonActive);
            parameters.Add("useIntersect", useIntersect);
            this.ValidateMethod("ResourceProfileSearchGetResultSP", parameters);
            // The cast holds because the return type passed is IEnumerable<int>.
            return ((InvokeOperation<global::System.Collections.Generic.IEnumerable<int>>)(this.InvokeOperation("ResourceProfileSearchGetResultSP", typeof(System.Collections.Generic.IEnumerable<int>), parameters, true, null, null)));
        }
		#endregion

        #region Entity Container
        /// <summary>
        /// The base calls this when it first needs its container and keeps the result, so every
        /// entity set property reads from this one instance.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // A new container each call; the base's caching keeps one per context.
            return new ResourceProfileDomainContextEntityContainer();
        }

        /// <summary>
        /// Declares which entity types this context can hold and which local changes each set
        /// accepts.
        /// </summary>
        internal sealed class ResourceProfileDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {
            /// <summary>
            /// Every type returned by a query above must be registered here, or loading and the set
            /// properties fail.
            /// </summary>
            public ResourceProfileDomainContextEntityContainer()
            {
                // None: ResourceList entities can only be loaded, never changed locally.
                this.CreateEntitySet<ResourceList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // All: ResourceProfile entities can be added, edited and removed, and those
                // changes are submitted.
                this.CreateEntitySet<ResourceProfile>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // Add and Edit but not Remove, so deletion of search rows goes through
                // RemoveResourceProfileSearchMultiple.
                this.CreateEntitySet<ResourceProfileSearch>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Read-only, filled by the two SetupProfileTypeRef queries.
                this.CreateEntitySet<SetupProfileTypeRef>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Read-only, filled by the two SetupProfileSub queries.
                this.CreateEntitySet<SetupResProfileSub>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Contains the configuration and logic of the service's domain.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IResourceProfileDomainServiceContract
        {

            /// <summary>
            /// The fault contract lets server errors arrive as DomainServiceFault messages, which
            /// the client turns into an error on the operation rather than a bare communication
            /// failure.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ResourceProfileDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Called when the Begin call's async result completes; returns the bytes the server
        /// produced or throws the fault.
        /// </summary>
        byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// No WebGet, so this call travels as a POST like every invoke operation here.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ResourceProfileDomainService/ConvertTextBytesToUTF8StringResponse")]
        System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Ends the call begun above and yields the converted string.
        /// </summary>
        string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Action name GeResourceProfiles must stay identical to the string in
            /// GeResourceProfilesQuery, since the operation is found by that name.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GeResourceProfilesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GeResourceProfiles", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GeResourceProfilesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGeResourceProfiles(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// QueryResult carries the root entities, any included entities and a total count,
            /// which the client merges into ResourceProfiles.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Selvovo.ResourceProfile> EndGeResourceProfiles(System.IAsyncResult result);

            /// <summary>
            /// No WebGet here, matching the true side-effects flag on the client method.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetBasicSettingResponse")]
        System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns the setting text or throws the server's fault.
        /// </summary>
        string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Parameter order and names match the dictionary built in GetCompanySetting.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetCompanySettingResponse")]
        System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes GetCompanySetting.
        /// </summary>
        string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// POST operation with one int parameter.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetMessageByIDResponse")]
        System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes GetMessageByID with the message text.
        /// </summary>
        string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Same as GetMessageByID with an added lcid parameter.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetMessageByIDWithLcidResponse")]
        System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes GetMessageByIDWithLcid.
        /// </summary>
        string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// WebGet makes this query reachable by HTTP GET, consistent with false side effects in
            /// GetResourceListQuery.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetResourceListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetResourceList", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetResourceListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceList(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Its entities go into the read-only ResourceLists set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Selvovo.ResourceList> EndGetResourceList(System.IAsyncResult result);

            /// <summary>
            /// ressID travels with the GET request, keyed by the same name as in the client
            /// dictionary.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetResourceProfilesByRessIDDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetResourceProfilesByRessID", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetResourceProfilesByRessIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceProfilesByRessID(int ressID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Results merge into ResourceProfiles alongside those from GeResourceProfiles.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Selvovo.ResourceProfile> EndGetResourceProfilesByRessID(System.IAsyncResult result);

            /// <summary>
            /// Parameterless GET query for search rows.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetResourceProfileSearchDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetResourceProfileSearch", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetResourceProfileSearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceProfileSearch(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes with ResourceProfileSearch entities for the Add/Edit set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Selvovo.ResourceProfileSearch> EndGetResourceProfileSearch(System.IAsyncResult result);

            /// <summary>
            /// POST operation taking two ints.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetResourceSettingResponse")]
        System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes GetResourceSetting with a string.
        /// </summary>
        string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// GET query whose operation name differs from the client method name
            /// GetSetupProfileSubQuery.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetSetupProfileSubDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetSetupProfileSub", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetSetupProfileSubResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSetupProfileSub(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Entities merge into SetupResProfileSubs.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Selvovo.SetupResProfileSub> EndGetSetupProfileSub(System.IAsyncResult result);

            /// <summary>
            /// Filtered variant taking profileID.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetSetupProfileSubByProfileIDDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetSetupProfileSubByProfileID", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetSetupProfileSubByProfileIDRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSetupProfileSubByProfileID(int profileID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Same entity type and set as the unfiltered query.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Selvovo.SetupResProfileSub> EndGetSetupProfileSubByProfileID(System.IAsyncResult result);

            /// <summary>
            /// Parameterless GET query for SetupProfileTypeRef rows.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetSetupResProfileTypeRefDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetSetupResProfileTypeRef", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetSetupResProfileTypeRefResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSetupResProfileTypeRef(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Entities merge into SetupProfileTypeRefs.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Selvovo.SetupProfileTypeRef> EndGetSetupResProfileTypeRef(System.IAsyncResult result);

            /// <summary>
            /// Filtered variant taking resTypeID.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/GetSetupResProfileTypeRefByResType" +
                "IDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/GetSetupResProfileTypeRefByResTypeID", ReplyAction="http://tempuri.org/ResourceProfileDomainService/GetSetupResProfileTypeRefByResTypeI" +
                "DResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSetupResProfileTypeRefByResTypeID(int resTypeID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Same entity type and set as the unfiltered query.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Selvovo.SetupProfileTypeRef> EndGetSetupResProfileTypeRefByResTypeID(System.IAsyncResult result);

            /// <summary>
            /// Takes the id sequence exactly as RemoveResourceProfileSearchMultiple puts it in the
            /// dictionary.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/RemoveResourceProfileSearchMultipleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/RemoveResourceProfileSearchMultiple", ReplyAction="http://tempuri.org/ResourceProfileDomainService/RemoveResourceProfileSearchMultipleResponse")]
        System.IAsyncResult BeginRemoveResourceProfileSearchMultiple(global::System.Collections.Generic.IEnumerable<int> recIds, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns nothing; completion or a fault is the whole result.
        /// </summary>
        void EndRemoveResourceProfileSearchMultiple(System.IAsyncResult result);

            /// <summary>
            /// POST operation with two boolean flags.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/ResourceProfileSearchGetResultSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/ResourceProfileSearchGetResultSP", ReplyAction="http://tempuri.org/ResourceProfileDomainService/ResourceProfileSearchGetResultSPResponse")]
            System.IAsyncResult BeginResourceProfileSearchGetResultSP(bool includeNonActive, bool useIntersect, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes with the id sequence, not entities.
        /// </summary>
        global::System.Collections.Generic.IEnumerable<int> EndResourceProfileSearchGetResultSP(System.IAsyncResult result);

            /// <summary>
            /// No client method in this class calls it; the base DomainContext.SubmitChanges
            /// collects pending changes from the writable sets, ResourceProfiles and
            /// ResourceProfileSearches, and sends them as ChangeSetEntry items.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceProfileDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceProfileDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ResourceProfileDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The returned entries carry the server's outcome for each change, such as updated
            /// values or validation errors, which the client applies back onto the entities.
            /// </summary>
            global::System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
		#endregion
    }
}
