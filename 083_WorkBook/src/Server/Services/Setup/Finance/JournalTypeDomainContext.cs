namespace WorkBook.Server.Services.Setup.Finance
{
	
	
	/// <summary>
	/// The 'JournalTypeDomainContext' DomainContext.
	/// </summary>
	public sealed class JournalTypeDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="JournalTypeDomainContext"/> class.
		/// </summary>
		public JournalTypeDomainContext() : 
				this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<JournalTypeDomainContext.IJournalTypeDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-Setup-Finance-JournalTypeDomainService.svc", global::System.UriKind.Relative)))
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="JournalTypeDomainContext"/> class.
		/// </summary>
		public JournalTypeDomainContext(global::System.Uri serviceUri) : 
				this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<JournalTypeDomainContext.IJournalTypeDomainServiceContract>(serviceUri))
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="JournalTypeDomainContext"/> class.
		/// </summary>
		public JournalTypeDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
				base(domainClient)
		{
		}
		
		/// <summary>
		/// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet"/> of
		/// query results of type <see cref="BankWBAList"/>.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntitySet<BankWBAList> BankWBALists
		{
			get
			{
				// Read-only set: its container creates it with EntitySetOperations.None. Adding,
				// removing or editing a BankWBAList here throws instead of being tracked for
				// submit.
				return this.EntityContainer.GetEntitySet<BankWBAList>();
			}
		}
		
		/// <summary>
		/// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet"/> of
		/// query results of type <see cref="Company"/>.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntitySet<Company> Companies
		{
			get
			{
				// Editable set: existing Company entities can be changed and sent through
				// SubmitChanges. Adding or removing them is not allowed by the Edit flag alone.
				return this.EntityContainer.GetEntitySet<Company>();
			}
		}
		
		/// <summary>
		/// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet"/> of
		/// query results of type <see cref="FinAcc"/>.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntitySet<FinAcc> FinAccs
		{
			get
			{
				// Read-only set. Results of GetFinAccountByCompanyId land here and cannot be
				// changed on the client.
				return this.EntityContainer.GetEntitySet<FinAcc>();
			}
		}
		
		/// <summary>
		/// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet"/> of
		/// query results of type <see cref="FinJournalHdr"/>.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntitySet<FinJournalHdr> FinJournalHdrs
		{
			get
			{
				// Editable set that several header queries load into. An entity with the same key
				// is held only once, so a later load of the same header refreshes or keeps the
				// cached instance rather than adding a duplicate.
				return this.EntityContainer.GetEntitySet<FinJournalHdr>();
			}
		}
		
		/// <summary>
		/// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet"/> of
		/// query results of type <see cref="FinJournal"/>.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntitySet<FinJournal> FinJournals
		{
			get
			{
				// Read-only set. Journals cannot be changed on the client.
				return this.EntityContainer.GetEntitySet<FinJournal>();
			}
		}
		
		/// <summary>
		/// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet"/> of
		/// query results of type <see cref="FinSequence"/>.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntitySet<FinSequence> FinSequences
		{
			get
			{
				// Read-only set. Sequence rows are for lookup only.
				return this.EntityContainer.GetEntitySet<FinSequence>();
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery"/> that
		/// represents an invocation of the 'GetBankList' query.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntityQuery<BankWBAList> GetBankListQuery()
		{
			// The name passed to ValidateMethod must match this client method's own name, because
			// validation attributes are found by that name. Renaming the method without updating
			// the string breaks validation.
			this.ValidateMethod("GetBankListQuery", null);
			// The third argument is hasSideEffects set to false, so the query may be sent as an
			// HTTP GET, matching WebGet on the contract. The fourth argument, true, lets callers
			// add Where, OrderBy or Skip clauses that are evaluated on the server.
			return base.CreateQuery<BankWBAList>("GetBankList", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery"/> that
		/// represents an invocation of the 'GetCompany' query.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntityQuery<Company> GetCompanyQuery()
		{
			this.ValidateMethod("GetCompanyQuery", null);
			return base.CreateQuery<Company>("GetCompany", null, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery"/> that
		/// represents an invocation of the 'GetFinAccountByCompanyId' query.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinAcc> GetFinAccountByCompanyIdQuery(int compId, global::System.Collections.Generic.IEnumerable<int> accTypes)
		{
			// Dictionary keys must equal the server method's parameter names exactly. A misspelt
			// key is not caught here and only fails when the server binds the request.
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			// The sequence is serialized into the GET query string, so a long list of account
			// types makes the request URL longer. A null or empty list is passed as given and its
			// meaning is left to the server.
			parameters.Add("accTypes", accTypes);
			this.ValidateMethod("GetFinAccountByCompanyIdQuery", parameters);
			return base.CreateQuery<FinAcc>("GetFinAccountByCompanyId", parameters, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery"/> that
		/// represents an invocation of the 'GetFinJournalHdrByCompId' query.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinJournalHdr> GetFinJournalHdrByCompIdQuery(int compId)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			this.ValidateMethod("GetFinJournalHdrByCompIdQuery", parameters);
			return base.CreateQuery<FinJournalHdr>("GetFinJournalHdrByCompId", parameters, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery"/> that
		/// represents an invocation of the 'GetFinJournalHdrByCompIdForJournalTypeMapping' query.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinJournalHdr> GetFinJournalHdrByCompIdForJournalTypeMappingQuery(int compId)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			this.ValidateMethod("GetFinJournalHdrByCompIdForJournalTypeMappingQuery", parameters);
			// This returns the same entity type and set as GetFinJournalHdrByCompId. Loading both
			// queries merges their rows into FinJournalHdrs instead of keeping them apart.
			return base.CreateQuery<FinJournalHdr>("GetFinJournalHdrByCompIdForJournalTypeMapping", parameters, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery"/> that
		/// represents an invocation of the 'GetFinJournalHdrs' query.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinJournalHdr> GetFinJournalHdrsQuery(int compId)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			this.ValidateMethod("GetFinJournalHdrsQuery", parameters);
			return base.CreateQuery<FinJournalHdr>("GetFinJournalHdrs", parameters, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery"/> that
		/// represents an invocation of the 'GetFinJournalsByCompId' query.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinJournal> GetFinJournalsByCompIdQuery(int compId)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			this.ValidateMethod("GetFinJournalsByCompIdQuery", parameters);
			return base.CreateQuery<FinJournal>("GetFinJournalsByCompId", parameters, false, true);
		}
		
		/// <summary>
		/// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery"/> that
		/// represents an invocation of the 'GetFinSeq' query.
		/// </summary>
		public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinSequence> GetFinSeqQuery(int compId)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			this.ValidateMethod("GetFinSeqQuery", parameters);
			return base.CreateQuery<FinSequence>("GetFinSeq", parameters, false, true);
		}
		
		/// <summary>
		/// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
		/// </summary>
		/// <param name="data">The value for the 'data' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{Byte[]}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
		{
			// Byte arrays are sent in the request body, because hasSideEffects true forces a POST.
			// Large files therefore do not hit URL length limits.
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
			// hasSideEffects is true here and on every invoke operation in this class, even the
			// read-only lookups. Each call therefore goes out as a POST and is never served from
			// an HTTP cache.
			return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'ConvertTextBytesToUTF8' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="data">The value for the 'data' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{Byte[]}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
			// The untyped InvokeOperation is cast back to the typed form. This is sound only while
			// the return type given above stays byte[].
			return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null)));
		}
		
		/// <summary>
		/// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
		/// </summary>
		/// <param name="data">The value for the 'data' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
			// The result value is available only after the operation completes. Read it in the
			// callback or after Completed fires, and check HasError first.
			return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'ConvertTextBytesToUTF8String' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="data">The value for the 'data' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
			return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null)));
		}
		
		/// <summary>
		/// Asynchronously invokes the 'FinBasicAddSetting' operation.
		/// </summary>
		/// <param name="compId">The value for the 'compId' parameter of the service operation.</param>
		/// <param name="journalName">The value for the 'journalName' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation FinBasicAddSetting(int compId, string journalName, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("journalName", journalName);
			this.ValidateMethod("FinBasicAddSetting", parameters);
			// typeof(void) marks an operation without a return value. Completion and HasError are
			// the only signals that the setting was added.
			return this.InvokeOperation("FinBasicAddSetting", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'FinBasicAddSetting' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="compId">The value for the 'compId' parameter of the service operation.</param>
		/// <param name="journalName">The value for the 'journalName' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation FinBasicAddSetting(int compId, string journalName)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("journalName", journalName);
			this.ValidateMethod("FinBasicAddSetting", parameters);
			// With no callback, failures surface only through the returned operation. If nobody
			// marks the error as handled, the framework raises it as an unhandled exception.
			return this.InvokeOperation("FinBasicAddSetting", typeof(void), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null);
		}
		
		/// <summary>
		/// Asynchronously invokes the 'FinBasicDeleteSetting' operation.
		/// </summary>
		/// <param name="compId">The value for the 'compId' parameter of the service operation.</param>
		/// <param name="journHdrId">The value for the 'journHdrId' parameter of the service operation.</param>
		/// <param name="journalName">The value for the 'journalName' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation FinBasicDeleteSetting(int compId, int journHdrId, string journalName, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("journHdrId", journHdrId);
			parameters.Add("journalName", journalName);
			this.ValidateMethod("FinBasicDeleteSetting", parameters);
			// Both the header id and the journal name go to the server. Which of them decides the
			// deletion is left to the server operation.
			return this.InvokeOperation("FinBasicDeleteSetting", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'FinBasicDeleteSetting' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="compId">The value for the 'compId' parameter of the service operation.</param>
		/// <param name="journHdrId">The value for the 'journHdrId' parameter of the service operation.</param>
		/// <param name="journalName">The value for the 'journalName' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation FinBasicDeleteSetting(int compId, int journHdrId, string journalName)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("journHdrId", journHdrId);
			parameters.Add("journalName", journalName);
			this.ValidateMethod("FinBasicDeleteSetting", parameters);
			return this.InvokeOperation("FinBasicDeleteSetting", typeof(void), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null);
		}
		
		/// <summary>
		/// Asynchronously invokes the 'GetBasicSetting' operation.
		/// </summary>
		/// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the service operation.</param>
		/// <param name="throwException">The value for the 'throwException' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameters);
			// throwException is passed through to the server unchanged. Whether a missing setting
			// comes back as a fault or as a default value depends on that flag on the server side.
			return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'GetBasicSetting' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the service operation.</param>
		/// <param name="throwException">The value for the 'throwException' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameters);
			return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null)));
		}
		
		/// <summary>
		/// Asynchronously invokes the 'GetCompanySetting' operation.
		/// </summary>
		/// <param name="compId">The value for the 'compId' parameter of the service operation.</param>
		/// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the service operation.</param>
		/// <param name="throwException">The value for the 'throwException' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameters);
			// compId narrows the lookup to one company. It is sent as given, including zero or
			// negative values.
			return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'GetCompanySetting' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="compId">The value for the 'compId' parameter of the service operation.</param>
		/// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the service operation.</param>
		/// <param name="throwException">The value for the 'throwException' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameters);
			return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null)));
		}
		
		/// <summary>
		/// Asynchronously invokes the 'GetMessageByID' operation.
		/// </summary>
		/// <param name="messageID">The value for the 'messageID' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameters);
			// Messages come from the server's default language selection. Use
			// GetMessageByIDWithLcid to request a specific locale.
			return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'GetMessageByID' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="messageID">The value for the 'messageID' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameters);
			return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null)));
		}
		
		/// <summary>
		/// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
		/// </summary>
		/// <param name="messageID">The value for the 'messageID' parameter of the service operation.</param>
		/// <param name="lcid">The value for the 'lcid' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			parameters.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameters);
			// lcid is a numeric locale identifier. It is sent unchecked, so an unknown value is
			// resolved by the server.
			return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'GetMessageByIDWithLcid' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="messageID">The value for the 'messageID' parameter of the service operation.</param>
		/// <param name="lcid">The value for the 'lcid' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			parameters.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameters);
			return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null)));
		}
		
		/// <summary>
		/// Asynchronously invokes the 'GetResourceSetting' operation.
		/// </summary>
		/// <param name="resourceId">The value for the 'resourceId' parameter of the service operation.</param>
		/// <param name="settingId">The value for the 'settingId' parameter of the service operation.</param>
		/// <param name="callback">The callback to invoke when the invocation completes.  If 'null', no callback will be invoked.</param>
		/// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate when the invocation completes.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("resourceId", resourceId);
			parameters.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameters);
			// Both ids are plain integers with no client-side range check.
			return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
		}
		
		/// <summary>
		/// Invokes the 'GetResourceSetting' operation without waiting for it to complete.
		/// This can be used when the result of the operation is not required.
		/// </summary>
		/// <param name="resourceId">The value for the 'resourceId' parameter of the service operation.</param>
		/// <param name="settingId">The value for the 'settingId' parameter of the service operation.</param>
		/// <returns>An <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation{System.String}"/> that represents the invocation.</returns>
		public  global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
		{
			global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
			parameters.Add("resourceId", resourceId);
			parameters.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameters);
			return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, /* callback */ null, /* userState */ null)));
		}

		/// <summary>
		/// Creates a new <see cref="EntityContainer"/> instance.
		/// </summary>
		protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
		{
			// The framework calls this once to build the entity container. The sets and their
			// allowed operations are fixed at this point.
			return new JournalTypeDomainContextEntityContainer();
		}
		
		/// <summary>
		/// Defines the client <see cref="EntityContainer"/>.
		/// </summary>
		internal sealed class JournalTypeDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer
		{
			public JournalTypeDomainContextEntityContainer()
			{
				// EntitySetOperations flags decide what SubmitChanges may send. None makes a set
				// read-only, and Edit permits updates only, not inserts or deletes.
				this.CreateEntitySet<BankWBAList>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
				this.CreateEntitySet<Company>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
				this.CreateEntitySet<FinAcc>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
				this.CreateEntitySet<FinJournal>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
				// FinJournalHdr allows edits, so changes to headers loaded by any of the three
				// header queries are collected into one change set.
				this.CreateEntitySet<FinJournalHdr>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
				this.CreateEntitySet<FinSequence>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
			}
		}
		
		/// <summary>
		/// Contract used by the web client. Each Action string must match the server's operation
		/// names, or calls fail at dispatch.
		/// </summary>
		[global::System.ServiceModel.ServiceContractAttribute()]
		public interface IJournalTypeDomainServiceContract
		{
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JournalTypeDomainService/ConvertTextBytesToUTF8Response")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
			
			byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JournalTypeDomainService/ConvertTextBytesToUTF8StringResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
			
			string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/FinBasicAddSetting", ReplyAction="http://tempuri.org/JournalTypeDomainService/FinBasicAddSettingResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/FinBasicAddSettingDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginFinBasicAddSetting(int compId, string journalName, global::System.AsyncCallback callback, object asyncState);
			
			void EndFinBasicAddSetting(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/FinBasicDeleteSetting", ReplyAction="http://tempuri.org/JournalTypeDomainService/FinBasicDeleteSettingResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/FinBasicDeleteSettingDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginFinBasicDeleteSetting(int compId, int journHdrId, string journalName, global::System.AsyncCallback callback, object asyncState);
			
			void EndFinBasicDeleteSetting(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetBankList", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetBankListResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetBankListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[global::System.ServiceModel.Web.WebGetAttribute()]
			global::System.IAsyncResult BeginGetBankList(global::System.AsyncCallback callback, object asyncState);
			
			global::System.ServiceModel.DomainServices.Client.QueryResult<BankWBAList> EndGetBankList(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetBasicSettingResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetBasicSettingDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
			
			string EndGetBasicSetting(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetCompany", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetCompanyResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[global::System.ServiceModel.Web.WebGetAttribute()]
			global::System.IAsyncResult BeginGetCompany(global::System.AsyncCallback callback, object asyncState);
			
			global::System.ServiceModel.DomainServices.Client.QueryResult<Company> EndGetCompany(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetCompanySettingResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetCompanySettingDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
			
			string EndGetCompanySetting(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetFinAccountByCompanyId", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetFinAccountByCompanyIdResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetFinAccountByCompanyIdDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			[global::System.ServiceModel.Web.WebGetAttribute()]
			global::System.IAsyncResult BeginGetFinAccountByCompanyId(int compId, global::System.Collections.Generic.IEnumerable<int> accTypes, global::System.AsyncCallback callback, object asyncState);
			
			global::System.ServiceModel.DomainServices.Client.QueryResult<FinAcc> EndGetFinAccountByCompanyId(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrByCompId", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrByCompIdResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrByCompIdDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			[global::System.ServiceModel.Web.WebGetAttribute()]
			global::System.IAsyncResult BeginGetFinJournalHdrByCompId(int compId, global::System.AsyncCallback callback, object asyncState);
			
			global::System.ServiceModel.DomainServices.Client.QueryResult<FinJournalHdr> EndGetFinJournalHdrByCompId(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrByCompIdForJournalTypeMapping", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrByCompIdForJournalTypeMappingRespo" +
				"nse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrByCompIdForJournalTypeMappingDomai" +
				"nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[global::System.ServiceModel.Web.WebGetAttribute()]
			global::System.IAsyncResult BeginGetFinJournalHdrByCompIdForJournalTypeMapping(int compId, global::System.AsyncCallback callback, object asyncState);
			
			global::System.ServiceModel.DomainServices.Client.QueryResult<FinJournalHdr> EndGetFinJournalHdrByCompIdForJournalTypeMapping(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrs", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrsResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetFinJournalHdrsDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			[global::System.ServiceModel.Web.WebGetAttribute()]
			global::System.IAsyncResult BeginGetFinJournalHdrs(int compId, global::System.AsyncCallback callback, object asyncState);
			
			global::System.ServiceModel.DomainServices.Client.QueryResult<FinJournalHdr> EndGetFinJournalHdrs(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetFinJournalsByCompId", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetFinJournalsByCompIdResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetFinJournalsByCompIdDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			[global::System.ServiceModel.Web.WebGetAttribute()]
			global::System.IAsyncResult BeginGetFinJournalsByCompId(int compId, global::System.AsyncCallback callback, object asyncState);
			
			global::System.ServiceModel.DomainServices.Client.QueryResult<FinJournal> EndGetFinJournalsByCompId(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetFinSeq", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetFinSeqResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetFinSeqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[global::System.ServiceModel.Web.WebGetAttribute()]
			global::System.IAsyncResult BeginGetFinSeq(int compId, global::System.AsyncCallback callback, object asyncState);
			
			global::System.ServiceModel.DomainServices.Client.QueryResult<FinSequence> EndGetFinSeq(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetMessageByIDResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetMessageByIDDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
			
			string EndGetMessageByID(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetMessageByIDWithLcidResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetMessageByIDWithLcidDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
			
			string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
			
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JournalTypeDomainService/GetResourceSettingResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/GetResourceSettingDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
			
			string EndGetResourceSetting(global::System.IAsyncResult result);
			
			/// <summary>
			/// SubmitChanges carries every tracked change from the editable sets, Company and
			/// FinJournalHdr, in one request. The returned entries report per-entity results and
			/// conflicts.
			/// </summary>
			[global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JournalTypeDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JournalTypeDomainService/SubmitChangesResponse")]
			[global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JournalTypeDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
			
			global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
		}
	}
}
