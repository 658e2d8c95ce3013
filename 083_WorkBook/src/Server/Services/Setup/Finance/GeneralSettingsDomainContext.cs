namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'GeneralSettingsDomainContext' DomainContext.
    /// </summary>
    public sealed partial class GeneralSettingsDomainContext : System.ServiceModel.DomainServices.Client.DomainContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
		
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralSettingsDomainContext"/> class.
        /// </summary>
        public GeneralSettingsDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IGeneralSettingsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Finance-GeneralSettingsDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralSettingsDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">
        /// Uri to the Web service receiving the RIA requests.
        /// </param>
        public GeneralSettingsDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IGeneralSettingsDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralSettingsDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">
        /// Instance of a <see cref="System.ServiceModel.DomainServices.Client.DomainClient"/> that handles the actual process of
        /// sending requests and receiving responses to and from the domain service.
        /// </param>
        public GeneralSettingsDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
            // Runs last, so any partial OnCreated implementation sees a fully built context with
            // its entity container and domain client in place. If no partial implementation
            // exists, the call is compiled away.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="ActVatJob"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ActVatJob> ActVatJobs
        {
            // EntitySetOperations.None was set for this type in the container, so this set only
            // holds ActVatJob entities loaded by queries. Adding, editing or removing them on the
            // client throws.
            get
            {
                // Each call returns the same set instance from the entity container, so loads from
                // several queries merge into one collection keyed by entity identity.
                return base.EntityContainer.GetEntitySet<ActVatJob>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="CompAll"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CompAll> CompAlls
        {
            // CompAll is read-only here, like the other sets created with
            // EntitySetOperations.None.
            get
            {
                // Entities returned by GetAllCompsQuery land in this set.
                return base.EntityContainer.GetEntitySet<CompAll>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="ArpVatDebtor"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpVatDebtor> ArpVatDebtors
        {
            // ArpVatDebtor is read-only on the client, so it can be loaded but not submitted back.
            get
            {
                // Debtors loaded for different compId values share this one set. Callers that need
                // a single company must filter the set or clear it before loading.
                return base.EntityContainer.GetEntitySet<ArpVatDebtor>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="CompanyArpAccount"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CompanyArpAccount> CompanyArpAccounts
        {
            // CompanyArpAccount is read-only on the client.
            get
            {
                // Accounts loaded for different companies accumulate here unless the set is
                // cleared.
                return base.EntityContainer.GetEntitySet<CompanyArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="Comp"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Comp> Comps
        {
            // Comp is one of only two sets created with EntitySetOperations.Edit. Existing
            // entities may be modified and sent through SubmitChanges, but adding or removing them
            // throws.
            get
            {
                // Only changes tracked in this set and in Sequences can reach the SubmitChanges
                // operation, because all other sets forbid changes.
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="FinanceAccount"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceAccount> FinanceAccounts
        {
            // FinanceAccount is read-only on the client.
            get
            {
                // Accounts from every GetFinanceAccountQuery load merge into this set.
                return base.EntityContainer.GetEntitySet<FinanceAccount>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="FinanceSeq"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceSeq> FinanceSeqs
        {
            // FinanceSeq is read-only on the client, unlike Sequence, which is editable.
            get
            {
                // Entities from GetFinanceSeqQuery land here.
                return base.EntityContainer.GetEntitySet<FinanceSeq>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="FinPostSpec"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinPostSpec> FinPostSpecs
        {
            // FinPostSpec is read-only on the client.
            get
            {
                // Entities from GetFinPostSpecQuery land here.
                return base.EntityContainer.GetEntitySet<FinPostSpec>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="PayModeDb"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PayModeDb> PayModeDbs
        {
            // PayModeDb is read-only on the client.
            get
            {
                // Entities from GetPayModeDbQuery land here.
                return base.EntityContainer.GetEntitySet<PayModeDb>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="PayTerm"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PayTerm> PayTerms
        {
            // PayTerm is read-only on the client. Its query takes no compId, so the set is not
            // scoped to a company.
            get
            {
                // Entities from GetPayTermQuery land here.
                return base.EntityContainer.GetEntitySet<PayTerm>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="System.ServiceModel.DomainServices.Client.EntitySet{TEntity}"/> of <see cref="Sequence"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Sequence> Sequences
        {
            // Sequence is editable, like Comp. Modified entities are sent through SubmitChanges,
            // but adding or removing them throws.
            get
            {
                // Entities from GetSequenceQuery land here, and their edits are tracked for
                // submission.
                return base.EntityContainer.GetEntitySet<Sequence>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="ActVatJob"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ActVatJob> GetActVatJobQuery(int compId)
        {
            // The dictionary key must match the server method's parameter name, compId, exactly. A
            // renamed key fails validation or binding.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is sent as given. Zero or negative values are not checked here and are passed
            // to the server unchanged.
            parameters.Add("compId", compId);
            // Checks the arguments against any validation attributes on the client method before a
            // query object exists, so invalid input throws here rather than on load.
            this.ValidateMethod("GetActVatJobQuery", parameters);
            // The query name has no "Query" suffix and must equal the contract operation
            // GetActVatJob. false marks the query as free of side effects, which lets it use the
            // WebGet endpoint declared on the contract. true lets callers compose further LINQ
            // operators that are sent to the server.
            return base.CreateQuery<ActVatJob>("GetActVatJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="CompAll"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CompAll> GetAllCompsQuery()
        {
            // Null is passed as the parameter set because GetAllComps takes no arguments.
            this.ValidateMethod("GetAllCompsQuery", null);
            // This query is not scoped by compId, so it returns every company the server exposes.
            // It is composable, so callers can narrow it with LINQ.
            return base.CreateQuery<CompAll>("GetAllComps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="ArpVatDebtor"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpVatDebtor> GetArpVatDebtorQuery(int compId)
        {
            // The key must stay "compId" to bind to the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs before the query is created, so attribute failures throw
            // synchronously.
            this.ValidateMethod("GetArpVatDebtorQuery", parameters);
            // The name must match the contract operation GetArpVatDebtor. The query has no side
            // effects and is composable.
            return base.CreateQuery<ArpVatDebtor>("GetArpVatDebtor", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="CompanyArpAccount"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CompanyArpAccount> GetCompanyArpAccountQuery(int compId)
        {
            // The key must stay "compId" to bind to the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs before the query is created.
            this.ValidateMethod("GetCompanyArpAccountQuery", parameters);
            // The name must match the contract operation GetCompanyArpAccount. The query has no
            // side effects and is composable.
            return base.CreateQuery<CompanyArpAccount>("GetCompanyArpAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="Comp"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Comp> GetCompsQuery(int compId)
        {
            // GetComps still takes a single compId even though its name is plural.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs before the query is created.
            this.ValidateMethod("GetCompsQuery", parameters);
            // Results go into the editable Comps set, so entities loaded here can be changed and
            // submitted.
            return base.CreateQuery<Comp>("GetComps", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="FinanceAccount"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceAccount> GetFinanceAccountQuery(int compId)
        {
            // The key must stay "compId" to bind to the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs before the query is created.
            this.ValidateMethod("GetFinanceAccountQuery", parameters);
            // The name must match the contract operation GetFinanceAccount. The query has no side
            // effects and is composable.
            return base.CreateQuery<FinanceAccount>("GetFinanceAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="FinanceSeq"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinanceSeq> GetFinanceSeqQuery(int compId)
        {
            // The key must stay "compId" to bind to the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs before the query is created.
            this.ValidateMethod("GetFinanceSeqQuery", parameters);
            // The name must match the contract operation GetFinanceSeq. The query has no side
            // effects and is composable.
            return base.CreateQuery<FinanceSeq>("GetFinanceSeq", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="FinPostSpec"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinPostSpec> GetFinPostSpecQuery(int compId)
        {
            // The key must stay "compId" to bind to the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs before the query is created.
            this.ValidateMethod("GetFinPostSpecQuery", parameters);
            // The name must match the contract operation GetFinPostSpec. The query has no side
            // effects and is composable.
            return base.CreateQuery<FinPostSpec>("GetFinPostSpec", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="PayModeDb"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PayModeDb> GetPayModeDbQuery(int compId)
        {
            // The key must stay "compId" to bind to the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs before the query is created.
            this.ValidateMethod("GetPayModeDbQuery", parameters);
            // The name must match the contract operation GetPayModeDb. The query has no side
            // effects and is composable.
            return base.CreateQuery<PayModeDb>("GetPayModeDb", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="PayTerm"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PayTerm> GetPayTermQuery()
        {
            // Null parameters, because GetPayTerm takes no arguments and is not company-scoped.
            this.ValidateMethod("GetPayTermQuery", null);
            // The name must match the contract operation GetPayTerm.
            return base.CreateQuery<PayTerm>("GetPayTerm", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> to query <see cref="Sequence"/> entities.
        /// </summary>
        /// <returns>The new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery{TEntity}"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Sequence> GetSequenceQuery(int compId)
        {
            // The key must stay "compId" to bind to the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs before the query is created.
            this.ValidateMethod("GetSequenceQuery", parameters);
            // Results go into the editable Sequences set, so loaded sequences can be changed and
            // submitted.
            return base.CreateQuery<Sequence>("GetSequence", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The arguments to pass to the operation.</param>
        /// <param name="callback">
        /// A <see cref="Action{T}"/> that will be invoked when the operation returns.  If unspecified, the
        /// <see cref="OperationContainer.InvokeCompleted"/> event will be raised when the operation returns.
        /// </param>
        /// <param name="userState">The value that will be returned on the <see cref="OperationBase.UserState"/> property.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The array is passed as given. A null or empty array is not checked here and reaches
            // the server unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The name validated here must equal the operation name used in the next line.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the invoke as having side effects, so it is not sent as a GET. This
            // matches the contract, which gives this operation no WebGet attribute. The callback
            // runs on completion. Without a callback, completion is observed through the returned
            // operation.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The arguments to pass to the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This overload takes the same single "data" parameter as the callback overload, so
            // the two must stay in step.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs before the request is sent, so attribute failures throw
            // synchronously.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation result is cast to the typed operation, and no
            // callback or user state is attached. Callers must watch the returned operation's
            // Completed event or its Value.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The arguments to pass to the operation.</param>
        /// <param name="callback">
        /// A <see cref="Action{T}"/> that will be invoked when the operation returns.  If unspecified, the
        /// <see cref="OperationContainer.InvokeCompleted"/> event will be raised when the operation returns.
        /// </param>
        /// <param name="userState">The value that will be returned on the <see cref="OperationBase.UserState"/> property.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // The array is passed as given. Null or empty input is not checked here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The name validated here must equal the operation name used in the next line.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This sends the same data as ConvertTextBytesToUTF8 but expects a string result
            // rather than a byte array.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The arguments to pass to the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // This overload carries the same "data" parameter as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs before the request is sent.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The untyped result is cast to InvokeOperation<string>, and there is no callback, so
            // completion must be observed on the returned instance.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The arguments to pass to the operation.</param>
        /// <param name="throwException">The arguments to pass to the operation.</param>
        /// <param name="callback">
        /// A <see cref="Action{T}"/> that will be invoked when the operation returns.  If unspecified, the
        /// <see cref="OperationContainer.InvokeCompleted"/> event will be raised when the operation returns.
        /// </param>
        /// <param name="userState">The value that will be returned on the <see cref="OperationBase.UserState"/> property.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber is a string and may be null or empty. It is forwarded unchanged and
            // only the server interprets it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded as a flag. How a missing setting is reported is decided
            // by the server.
            parameters.Add("throwException", throwException);
            // Both keys must match the server parameter names for GetBasicSetting.
            this.ValidateMethod("GetBasicSetting", parameters);
            // This is sent as an invoke with side effects, not a GET, in line with the contract,
            // which has no WebGet attribute here.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The arguments to pass to the operation.</param>
        /// <param name="throwException">The arguments to pass to the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // The parameters are the same as in the callback overload, and the keys must stay
            // identical.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetBasicSetting", parameters);
            // The untyped result is cast to InvokeOperation<string>. There is no callback, so the
            // caller reads Value after completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The arguments to pass to the operation.</param>
        /// <param name="nameOrNumber">The arguments to pass to the operation.</param>
        /// <param name="throwException">The arguments to pass to the operation.</param>
        /// <param name="callback">
        /// A <see cref="Action{T}"/> that will be invoked when the operation returns.  If unspecified, the
        /// <see cref="OperationContainer.InvokeCompleted"/> event will be raised when the operation returns.
        /// </param>
        /// <param name="userState">The value that will be returned on the <see cref="OperationBase.UserState"/> property.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The parameter order in the dictionary does not affect binding. The key names do.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId scopes the lookup to one company, unlike GetBasicSetting.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded unchanged to the server.
            parameters.Add("throwException", throwException);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetCompanySetting", parameters);
            // This is sent as an invoke with side effects, so it uses POST rather than WebGet.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The arguments to pass to the operation.</param>
        /// <param name="nameOrNumber">The arguments to pass to the operation.</param>
        /// <param name="throwException">The arguments to pass to the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // The parameters are the same as in the callback overload, and the keys must stay
            // identical.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetCompanySetting", parameters);
            // The untyped result is cast to InvokeOperation<string>. There is no callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The arguments to pass to the operation.</param>
        /// <param name="callback">
        /// A <see cref="Action{T}"/> that will be invoked when the operation returns.  If unspecified, the
        /// <see cref="OperationContainer.InvokeCompleted"/> event will be raised when the operation returns.
        /// </param>
        /// <param name="userState">The value that will be returned on the <see cref="OperationBase.UserState"/> property.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is forwarded as given. No range check is made here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetMessageByID", parameters);
            // No lcid is sent, so any language choice is left to the server.
            // GetMessageByIDWithLcid passes one explicitly.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The arguments to pass to the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            // This overload uses the same single key as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetMessageByID", parameters);
            // The untyped result is cast to InvokeOperation<string>. There is no callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The arguments to pass to the operation.</param>
        /// <param name="lcid">The arguments to pass to the operation.</param>
        /// <param name="callback">
        /// A <see cref="Action{T}"/> that will be invoked when the operation returns.  If unspecified, the
        /// <see cref="OperationContainer.InvokeCompleted"/> event will be raised when the operation returns.
        /// </param>
        /// <param name="userState">The value that will be returned on the <see cref="OperationBase.UserState"/> property.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both keys must match the server parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is forwarded as an int without any check on the client.
            parameters.Add("lcid", lcid);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is sent as an invoke with side effects, matching the contract, which has no
            // WebGet attribute here.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The arguments to pass to the operation.</param>
        /// <param name="lcid">The arguments to pass to the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // The parameters are the same as in the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The untyped result is cast to InvokeOperation<string>. There is no callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The arguments to pass to the operation.</param>
        /// <param name="settingId">The arguments to pass to the operation.</param>
        /// <param name="callback">
        /// A <see cref="Action{T}"/> that will be invoked when the operation returns.  If unspecified, the
        /// <see cref="OperationContainer.InvokeCompleted"/> event will be raised when the operation returns.
        /// </param>
        /// <param name="userState">The value that will be returned on the <see cref="OperationBase.UserState"/> property.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both ids are forwarded as given, without range checks.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetResourceSetting", parameters);
            // This is sent as an invoke with side effects, so it uses POST rather than WebGet.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The arguments to pass to the operation.</param>
        /// <param name="settingId">The arguments to pass to the operation.</param>
        /// <returns>The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> instance.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // The parameters are the same as in the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // Validation runs before the request is sent.
            this.ValidateMethod("GetResourceSetting", parameters);
            // The untyped result is cast to InvokeOperation<string>. There is no callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> to contain the entity sets.
        /// </summary>
        /// <returns>The new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to build its container. Every entity set property above
            // depends on the sets registered in this container, and a type missing there makes
            // GetEntitySet throw.
            return new GeneralSettingsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'IGeneralSettingsDomainServiceContract' contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IGeneralSettingsDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActVatJob' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetActVatJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetActVatJob", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetActVatJobResponse")]
            System.IAsyncResult BeginGetActVatJob(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetActVatJob' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ActVatJob> EndGetActVatJob(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllComps' operation.
            /// </summary>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetAllComps", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetAllCompsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetAllCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllComps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetAllComps' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<CompAll> EndGetAllComps(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpVatDebtor' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetArpVatDebtorDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetArpVatDebtor", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetArpVatDebtorResponse")]
            System.IAsyncResult BeginGetArpVatDebtor(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetArpVatDebtor' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVatDebtor> EndGetArpVatDebtor(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The argument to the invoked operation.</param>
            /// <param name="throwException">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanyArpAccount' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetCompanyArpAccountDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetCompanyArpAccount", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetCompanyArpAccountResponse")]
            System.IAsyncResult BeginGetCompanyArpAccount(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetCompanyArpAccount' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<CompanyArpAccount> EndGetCompanyArpAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="nameOrNumber">The argument to the invoked operation.</param>
            /// <param name="throwException">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetComps' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetComps", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetCompsResponse")]
            System.IAsyncResult BeginGetComps(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetComps' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Comp> EndGetComps(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinanceAccount' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetFinanceAccountDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetFinanceAccount", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetFinanceAccountResponse")]
            System.IAsyncResult BeginGetFinanceAccount(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetFinanceAccount' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceAccount> EndGetFinanceAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinanceSeq' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetFinanceSeqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetFinanceSeq", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetFinanceSeqResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinanceSeq(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetFinanceSeq' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinanceSeq> EndGetFinanceSeq(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinPostSpec' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetFinPostSpecDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetFinPostSpec", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetFinPostSpecResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinPostSpec(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetFinPostSpec' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<FinPostSpec> EndGetFinPostSpec(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetMessageByIDDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The argument to the invoked operation.</param>
            /// <param name="lcid">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPayModeDb' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetPayModeDbDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetPayModeDb", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetPayModeDbResponse")]
            System.IAsyncResult BeginGetPayModeDb(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetPayModeDb' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeDb> EndGetPayModeDb(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPayTerm' operation.
            /// </summary>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetPayTermDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetPayTerm", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetPayTermResponse")]
            System.IAsyncResult BeginGetPayTerm(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetPayTerm' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<PayTerm> EndGetPayTerm(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The argument to the invoked operation.</param>
            /// <param name="settingId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetSequence' operation.
            /// </summary>
            /// <param name="compId">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/GetSequence", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/GetSequenceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/GetSequenceDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSequence(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetSequence' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Sequence> EndGetSequence(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The argument to the invoked operation.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> to be invoked when the operation completes.</param>
            /// <param name="asyncState">A state object that will be passed to the callback when the operation completes.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the new, in-flight operation or <b>null</b> if the operation completed synchronously.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralSettingsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/GeneralSettingsDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralSettingsDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance that was returned from the invoke.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Strongly typed container of the DomainContext's entity sets.
        /// </summary>
        internal sealed class GeneralSettingsDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Every entity type returned by a query in this context must be registered here, or
            /// loading results for it fails.
            /// </summary>
            public GeneralSettingsDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes ActVatJob read-only on the client.
                this.CreateEntitySet<ActVatJob>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ArpVatDebtor>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Edit allows updates to existing Comp entities only. Adding or removing them
                // throws. Edits are what SubmitChanges sends for this type.
                this.CreateEntitySet<Comp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // The order of registration has no effect. Each call registers one entity type.
                this.CreateEntitySet<CompAll>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CompanyArpAccount>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinanceAccount>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinanceSeq>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinPostSpec>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<PayModeDb>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<PayTerm>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Sequence is the second and last editable set. Together with Comp, it is the only
                // source of entries for SubmitChanges.
                this.CreateEntitySet<Sequence>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
            }
        }
    }
}
