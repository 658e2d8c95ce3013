namespace WorkBook.Server.Services.Development
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The DomainContext corresponding to the 'DevelopmentDomainService' DomainService.
    /// </summary>
    public sealed class DevelopmentDomainContext : DomainContext
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DevelopmentDomainContext"/> class.
        /// </summary>
        public DevelopmentDomainContext() : 
                this(new WebDomainClient<DevelopmentDomainContext.IDevelopmentDomainServiceContract>(new Uri("WorkBook-Server-Services-Development-DevelopmentDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DevelopmentDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public DevelopmentDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<DevelopmentDomainContext.IDevelopmentDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DevelopmentDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public DevelopmentDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion
        
        #region Entity Set Properties
        
        /// <summary>
        /// Each property returns the single set the container keeps for that type. Repeated reads
        /// give the same set, and the entities loaded into it, not a fresh copy.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry01AllResult> GetJobExpenseTimeEntry01AllResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry01AllResult>();
            }
        }

        public EntitySet<MailImport> MailImports
        {
            get
            {
                return base.EntityContainer.GetEntitySet<MailImport>();
            }
        }
        
        public EntitySet<SampleDataCurrency> SampleDataCurrencies
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SampleDataCurrency>();
            }
        }
        
        public EntitySet<SampleDataCust> SampleDataCusts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SampleDataCust>();
            }
        }
        
        public EntitySet<SampleDataFinPosting> SampleDataFinPostings
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SampleDataFinPosting>();
            }
        }
        
        public EntitySet<SampleDataJob> SampleDataJobs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SampleDataJob>();
            }
        }
        
        public EntitySet<TestMig> TestMigs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TestMig>();
            }
        }
        
        public EntitySet<TestDataTable> TestDataTables
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TestDataTable>();
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Creates a new EntityQuery&lt;GetJobExpenseTimeEntry01AllResult&gt; to query the 'GetJobExpenseTimeEntry01All' query method.
        /// </summary>
        /// <param name="jobId">The value to supply for the 'jobId' parameter.</param>
        /// <returns>EntityQuery&lt;GetJobExpenseTimeEntry01AllResult&gt; .</returns>
        public EntityQuery<GetJobExpenseTimeEntry01AllResult> GetJobExpenseTimeEntry01AllQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            // The dictionary key must equal the server parameter name exactly, including case, or
            // the value is not bound to jobId on the server.
            ps.Add("jobId", jobId);
            // ValidateMethod checks the parameter dictionary against the operation's validation
            // rules before anything is sent. An invalid value throws here, synchronously, instead
            // of producing a failed operation later.
            this.ValidateMethod("GetJobExpenseTimeEntry01AllQuery", ps);
            // The last two arguments mean the query has no side effects and can be composed.
            // Callers may append Where, OrderBy, Skip or Take to the returned query, and the
            // server applies them to the result of GetJobExpenseTimeEntry01All.
            return this.CreateQuery<GetJobExpenseTimeEntry01AllResult>("GetJobExpenseTimeEntry01All", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;MailImport&gt; to query the 'GetMailImports' query method.
        /// </summary>
        /// <returns>EntityQuery&lt;MailImport&gt; .</returns>
        public EntityQuery<MailImport> GetMailImportsQuery()
        {
            // Passing null for the parameters means the operation takes no arguments.
            // ValidateMethod then checks only the operation itself.
            this.ValidateMethod("GetMailImportsQuery", null);
            return this.CreateQuery<MailImport>("GetMailImports", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;SampleDataCurrency&gt; to query the 'GetSampleDataCurrency' query method.
        /// </summary>
        /// <param name="cId">The value to supply for the 'cId' parameter.</param>
        /// <returns>EntityQuery&lt;SampleDataCurrency&gt; .</returns>
        public EntityQuery<SampleDataCurrency> GetSampleDataCurrencyQuery(int cId)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            // cId selects a single currency, but the result is still a query. It loads into the
            // same SampleDataCurrencies set that GetSampleDataCurrencys fills, and entities with
            // equal keys are merged rather than duplicated.
            ps.Add("cId", cId);
            this.ValidateMethod("GetSampleDataCurrencyQuery", ps);
            return this.CreateQuery<SampleDataCurrency>("GetSampleDataCurrency", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;SampleDataCurrency&gt; to query the 'GetSampleDataCurrencys' query method.
        /// </summary>
        /// <returns>EntityQuery&lt;SampleDataCurrency&gt; .</returns>
        public EntityQuery<SampleDataCurrency> GetSampleDataCurrencysQuery()
        {
            this.ValidateMethod("GetSampleDataCurrencysQuery", null);
            return this.CreateQuery<SampleDataCurrency>("GetSampleDataCurrencys", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;SampleDataCust&gt; to query the 'GetSampleDataCusts' query method.
        /// </summary>
        /// <returns>EntityQuery&lt;SampleDataCust&gt; .</returns>
        public EntityQuery<SampleDataCust> GetSampleDataCustsQuery()
        {
            this.ValidateMethod("GetSampleDataCustsQuery", null);
            return this.CreateQuery<SampleDataCust>("GetSampleDataCusts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;SampleDataFinPosting&gt; to query the 'GetSampleDataFinPostings' query method.
        /// </summary>
        /// <param name="sortIndex">The value to supply for the 'sortIndex' parameter.</param>
        /// <returns>EntityQuery&lt;SampleDataFinPosting&gt; .</returns>
        public EntityQuery<SampleDataFinPosting> GetSampleDataFinPostingsQuery(int sortIndex)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            // sortIndex is sent to the server as a plain integer. Which order each value selects
            // is decided by the server, not by this client.
            ps.Add("sortIndex", sortIndex);
            this.ValidateMethod("GetSampleDataFinPostingsQuery", ps);
            return this.CreateQuery<SampleDataFinPosting>("GetSampleDataFinPostings", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;SampleDataJob&gt; to query the 'GetSampleDataJobs' query method.
        /// </summary>
        /// <returns>EntityQuery&lt;SampleDataJob&gt; .</returns>
        public EntityQuery<SampleDataJob> GetSampleDataJobsQuery()
        {
            this.ValidateMethod("GetSampleDataJobsQuery", null);
            return this.CreateQuery<SampleDataJob>("GetSampleDataJobs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;TestMig&gt; to query the 'GetTestClass' query method.
        /// </summary>
        /// <returns>EntityQuery&lt;TestMig&gt; .</returns>
        public EntityQuery<TestMig> GetTestClassQuery()
        {
            this.ValidateMethod("GetTestClassQuery", null);
            return this.CreateQuery<TestMig>("GetTestClass", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;TestDataTable&gt; to query the 'GetTestDataTables' query method.
        /// </summary>
        /// <returns>EntityQuery&lt;TestDataTable&gt; .</returns>
        public EntityQuery<TestDataTable> GetTestDataTablesQuery()
        {
            this.ValidateMethod("GetTestDataTablesQuery", null);
            return this.CreateQuery<TestDataTable>("GetTestDataTables", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value to supply for the data parameter.</param>
        /// <param name="callback">The Action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An InvokeOperation&lt;byte[]&gt; that can be used to monitor the invocation, get the results, or set a callback for when the invocation completes.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is passed as it is. A null or empty array is sent unchanged, and what
            // the conversion returns for it is decided by the server.
            ps.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", ps);
            // The true argument marks this invoke as having side effects, which sends it as a
            // POST. The byte array goes in the message body rather than the URL, so its size is
            // not limited by URL length.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value to supply for the data parameter.</param>
        /// <returns>An InvokeOperation&lt;byte[]&gt; that can be used to monitor the invocation or get the results.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", ps);
            // This overload passes no callback or user state. The caller must watch Completed on
            // the returned operation, or poll it, to read Value and to see Error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), ps, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value to supply for the data parameter.</param>
        /// <param name="callback">The Action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation, get the results, or set a callback for when the invocation completes.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", ps);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value to supply for the data parameter.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation or get the results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", ps);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to supply for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value to supply for the throwException parameter.</param>
        /// <param name="callback">The Action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation, get the results, or set a callback for when the invocation completes.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            // nameOrNumber is a string, so either a setting name or its number written as text is
            // sent in the same field.
            ps.Add("nameOrNumber", nameOrNumber);
            // The throwException flag is sent to the server unchanged. Whether a missing setting
            // comes back as an error on the operation or as a returned value depends on how the
            // server handles this flag.
            ps.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", ps);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to supply for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value to supply for the throwException parameter.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation or get the results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("nameOrNumber", nameOrNumber);
            ps.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", ps);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value to supply for the compId parameter.</param>
        /// <param name="nameOrNumber">The value to supply for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value to supply for the throwException parameter.</param>
        /// <param name="callback">The Action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation, get the results, or set a callback for when the invocation completes.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            // Parameter order in the dictionary follows the server signature: compId, then
            // nameOrNumber, then throwException.
            ps.Add("compId", compId);
            ps.Add("nameOrNumber", nameOrNumber);
            ps.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", ps);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value to supply for the compId parameter.</param>
        /// <param name="nameOrNumber">The value to supply for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value to supply for the throwException parameter.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation or get the results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("compId", compId);
            ps.Add("nameOrNumber", nameOrNumber);
            ps.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", ps);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMailBody operation.
        /// </summary>
        /// <param name="mailImportId">The value to supply for the mailImportId parameter.</param>
        /// <param name="callback">The Action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation, get the results, or set a callback for when the invocation completes.</returns>
        public InvokeOperation<string> GetMailBody(int mailImportId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            // The mail body comes back as a separate string. MailImport entities returned by
            // GetMailImports are therefore loaded without their body text.
            ps.Add("mailImportId", mailImportId);
            this.ValidateMethod("GetMailBody", ps);
            return base.InvokeOperation<string>("GetMailBody", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMailBody operation.
        /// </summary>
        /// <param name="mailImportId">The value to supply for the mailImportId parameter.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation or get the results.</returns>
        public InvokeOperation<string> GetMailBody(int mailImportId)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("mailImportId", mailImportId);
            this.ValidateMethod("GetMailBody", ps);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMailBody", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value to supply for the messageID parameter.</param>
        /// <param name="callback">The Action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation, get the results, or set a callback for when the invocation completes.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", ps);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value to supply for the messageID parameter.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation or get the results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", ps);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value to supply for the messageID parameter.</param>
        /// <param name="lcid">The value to supply for the lcid parameter.</param>
        /// <param name="callback">The Action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation, get the results, or set a callback for when the invocation completes.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("messageID", messageID);
            // lcid is sent together with messageID, so the message text is chosen for that locale
            // instead of the one the server would use by default.
            ps.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", ps);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value to supply for the messageID parameter.</param>
        /// <param name="lcid">The value to supply for the lcid parameter.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation or get the results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("messageID", messageID);
            ps.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", ps);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value to supply for the resourceId parameter.</param>
        /// <param name="settingId">The value to supply for the settingId parameter.</param>
        /// <param name="callback">The Action to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation, get the results, or set a callback for when the invocation completes.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("resourceId", resourceId);
            // Both ids are required and sent as integers. No lookup by name exists for resource
            // settings, unlike basic and company settings.
            ps.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", ps);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value to supply for the resourceId parameter.</param>
        /// <param name="settingId">The value to supply for the settingId parameter.</param>
        /// <returns>An InvokeOperation&lt;string&gt; that can be used to monitor the invocation or get the results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> ps = 
                new System.Collections.Generic.Dictionary<string, object>();
            ps.Add("resourceId", resourceId);
            ps.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", ps);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), ps, true, null, null)));
        }
        #endregion
        
        /// <summary>
        /// Creates the entity container for this context.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> instance which represents this context's entity container.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The container built here fixes, for the lifetime of this context, which entity sets
            // exist and which operations each one allows.
            return new DevelopmentDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this context.
        /// </summary>
        internal sealed class DevelopmentDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// An entity type must have a set registered here, or loading it into this context and
            /// getting its set fail.
            /// </summary>
            public DevelopmentDomainContextEntityContainer()
            {
                // Read-only sets (None) accept entities only from query results. Any Add, Remove
                // or property change that would need tracking is refused by the client, so these
                // types are never part of a SubmitChanges call.
                this.CreateEntitySet<GetJobExpenseTimeEntry01AllResult>(EntitySetOperations.None);
                this.CreateEntitySet<MailImport>(EntitySetOperations.None);
                // Currencies can only be edited. Adding or removing one is refused locally, which
                // also means a currency row must first be loaded by a query before it can be
                // changed.
                this.CreateEntitySet<SampleDataCurrency>(EntitySetOperations.Edit);
                // Sample customers follow the same edit-only rule as currencies. New customers
                // cannot be created from this context.
                this.CreateEntitySet<SampleDataCust>(EntitySetOperations.Edit);
                // Finance postings can be added and edited but not removed. A Remove on this set
                // fails on the client, before any change set is built, so no delete ever reaches
                // the server through this context.
                this.CreateEntitySet<SampleDataFinPosting>((EntitySetOperations.Add | EntitySetOperations.Edit));
                this.CreateEntitySet<SampleDataJob>(EntitySetOperations.None);
                // Test tables are the only set opened for all operations: add, edit and remove.
                // Every other set is narrower, so code that deletes entities works only here.
                this.CreateEntitySet<TestDataTable>(EntitySetOperations.All);
                this.CreateEntitySet<TestMig>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Implementation of the DevelopmentDomainService ServiceContract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDevelopmentDomainServiceContract
        {
            #region Operations
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server contract exactly. Renaming
            /// one on only this side makes the call fail to dispatch, and the reply is not matched
            /// back to the request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DevelopmentDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Invoke replies return the raw value without entity tracking. Nothing from these
            /// calls enters an entity set.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DevelopmentDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// WebGet makes this query travel as an HTTP GET, with jobId in the query string. Query
            /// operations here carry this attribute, while invoke operations and SubmitChanges are
            /// sent as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/DevelopmentDomainService/GetJobExpenseTimeEntry01All", ReplyAction = "http://tempuri.org/DevelopmentDomainService/GetJobExpenseTimeEntry01AllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/DevelopmentDomainService/GetJobExpenseTimeEntry01AllDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobExpenseTimeEntry01All(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query replies arrive wrapped in a QueryResult holding the entities, and not as a
            /// bare list, so they can be attached to the matching entity set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobExpenseTimeEntry01AllResult> EndGetJobExpenseTimeEntry01All(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetMailBody", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetMailBodyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetMailBodyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMailBody(int mailImportId, System.AsyncCallback callback, object asyncState);
            
            string EndGetMailBody(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetMailImports", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetMailImportsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetMailImportsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMailImports(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<MailImport> EndGetMailImports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/DevelopmentDomainService/GetSampleDataCurrency", ReplyAction = "http://tempuri.org/DevelopmentDomainService/GetSampleDataCurrencyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/DevelopmentDomainService/GetSampleDataCurrencyDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSampleDataCurrency(int cId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SampleDataCurrency> EndGetSampleDataCurrency(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetSampleDataCurrencys", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetSampleDataCurrencysResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetSampleDataCurrencysDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSampleDataCurrencys(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SampleDataCurrency> EndGetSampleDataCurrencys(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetSampleDataCusts", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetSampleDataCustsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetSampleDataCustsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSampleDataCusts(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SampleDataCust> EndGetSampleDataCusts(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetSampleDataFinPostings", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetSampleDataFinPostingsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetSampleDataFinPostingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSampleDataFinPostings(int sortIndex, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SampleDataFinPosting> EndGetSampleDataFinPostings(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetSampleDataJobs", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetSampleDataJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetSampleDataJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSampleDataJobs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SampleDataJob> EndGetSampleDataJobs(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetTestClass", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetTestClassResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetTestClassDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTestClass(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TestMig> EndGetTestClass(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/GetTestDataTables", ReplyAction="http://tempuri.org/DevelopmentDomainService/GetTestDataTablesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/GetTestDataTablesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTestDataTables(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TestDataTable> EndGetTestDataTables(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries the change set built from the sets that allow Add, Edit or
            /// Remove in the container. Its reply returns the entries so server-side values, such
            /// as generated keys or conflict information, flow back into the tracked entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DevelopmentDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DevelopmentDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion
        }
    }
}
#pragma warning restore 1591
