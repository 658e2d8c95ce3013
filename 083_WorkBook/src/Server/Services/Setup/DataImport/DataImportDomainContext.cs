namespace WorkBook.Server.Services.Setup.DataImport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The DomainContext corresponding to the 'DataImportDomainService' DomainService.
    /// </summary>
    public sealed class DataImportDomainContext : DomainContext
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="DataImportDomainContext"/> class.
        /// </summary>
        public DataImportDomainContext() : 
                this(new WebDomainClient<IDataImportDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-DataImport-DataImportDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DataImportDomainContext"/> class with the 
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">The DataImportDomainService service URI.</param>
        public DataImportDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IDataImportDomainServiceContract>(serviceUri))
        {
        }
            
        /// <summary>
        /// Initializes a new instance of the <see cref="DataImportDomainContext"/> class with the specified 
        /// <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> to use.</param>
        public DataImportDomainContext(DomainClient domainClient)  : 
                base(domainClient)
        {
        }
        #endregion
                
        #region Entity Set Properties

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpAct"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpAct> ImpActs
        {
            get
            {
                // GetEntitySet throws if ImpAct was not registered in
                // DataImportDomainContextEntityContainer. The set holds only entities loaded or
                // added through this context instance.
                return this.EntityContainer.GetEntitySet<ImpAct>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpContact"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpContact> ImpContacts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpContact>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpCreditor"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpCreditor> ImpCreditors
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpCreditor>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpCust"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpCust> ImpCusts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpCust>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpEmp"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpEmp> ImpEmps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpEmp>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpFinAccount"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpFinAccount> ImpFinAccounts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpFinAccount>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpInv"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpInv> ImpInvs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpInv>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpJob"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpJob> ImpJobs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpJob>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpMat"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpMat> ImpMats
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpMat>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpNewBizz"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpNewBizz> ImpNewBizzs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpNewBizz>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImportSetupMapping"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImportSetupMapping> ImportSetupMappings
        {
            get
            {
                // Mappings in this set can be added and edited but not removed.
                return this.EntityContainer.GetEntitySet<ImportSetupMapping>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetImportSetupMappingTargetColumnsResult"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<GetImportSetupMappingTargetColumnsResult> GetImportSetupMappingTargetColumnsResults
        {
            get
            {
                // Read-only set. Entities loaded by GetImportSetupMappingTargetColumnsQuery cannot
                // be changed on the client.
                return this.EntityContainer.GetEntitySet<GetImportSetupMappingTargetColumnsResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImportSetup"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImportSetup> ImportSetups
        {
            get
            {
                // ImportSetup entities in this set can only be edited.
                return this.EntityContainer.GetEntitySet<ImportSetup>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpResGenerel"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpResGenerel> ImpResGenerels
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpResGenerel>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpResMedia"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpResMedia> ImpResMedias
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpResMedia>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpTimereg"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpTimereg> ImpTimeregs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpTimereg>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ImpVouch"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ImpVouch> ImpVouches
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ImpVouch>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TmpCell"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TmpCell> TmpCells
        {
            get
            {
                // Add-only set. Only new TmpCell entities can be submitted from it.
                return this.EntityContainer.GetEntitySet<TmpCell>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TmpColumn"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TmpColumn> TmpColumns
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TmpColumn>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TmpRow"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TmpRow> TmpRows
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TmpRow>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="TmpTable"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TmpTable> TmpTables
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TmpTable>();
            }
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpAct"/> entities.
        /// </summary>
        public EntityQuery<ImpAct> GetImpActsQuery()
        {
            // ValidateMethod runs first so that a validation failure throws here, synchronously,
            // instead of producing a failed load later.
            this.ValidateMethod("GetImpActsQuery", null);
            // No parameters, so the query returns every row the server query yields unless the
            // caller composes filters onto it. The flags are hasSideEffects false and isComposable
            // true, sent as a GET.
            return ((EntityQuery<ImpAct>)(this.CreateQuery<ImpAct>("GetImpActs", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpContact"/> entities.
        /// </summary>
        public EntityQuery<ImpContact> GetImpContactsQuery()
        {
            this.ValidateMethod("GetImpContactsQuery", null);
            return ((EntityQuery<ImpContact>)(this.CreateQuery<ImpContact>("GetImpContacts", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpCreditor"/> entities.
        /// </summary>
        public EntityQuery<ImpCreditor> GetImpCreditorsQuery()
        {
            this.ValidateMethod("GetImpCreditorsQuery", null);
            return ((EntityQuery<ImpCreditor>)(this.CreateQuery<ImpCreditor>("GetImpCreditors", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpCust"/> entities.
        /// </summary>
        public EntityQuery<ImpCust> GetImpCustsQuery()
        {
            this.ValidateMethod("GetImpCustsQuery", null);
            return ((EntityQuery<ImpCust>)(this.CreateQuery<ImpCust>("GetImpCusts", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpEmp"/> entities.
        /// </summary>
        public EntityQuery<ImpEmp> GetImpEmpsQuery()
        {
            this.ValidateMethod("GetImpEmpsQuery", null);
            return ((EntityQuery<ImpEmp>)(this.CreateQuery<ImpEmp>("GetImpEmps", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpFinAccount"/> entities.
        /// </summary>
        public EntityQuery<ImpFinAccount> GetImpFinAccountsQuery()
        {
            this.ValidateMethod("GetImpFinAccountsQuery", null);
            return ((EntityQuery<ImpFinAccount>)(this.CreateQuery<ImpFinAccount>("GetImpFinAccounts", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpInv"/> entities.
        /// </summary>
        public EntityQuery<ImpInv> GetImpInvsQuery()
        {
            this.ValidateMethod("GetImpInvsQuery", null);
            return ((EntityQuery<ImpInv>)(this.CreateQuery<ImpInv>("GetImpInvs", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpJob"/> entities.
        /// </summary>
        public EntityQuery<ImpJob> GetImpJobsQuery()
        {
            this.ValidateMethod("GetImpJobsQuery", null);
            return ((EntityQuery<ImpJob>)(this.CreateQuery<ImpJob>("GetImpJobs", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpMat"/> entities.
        /// </summary>
        public EntityQuery<ImpMat> GetImpMatsQuery()
        {
            this.ValidateMethod("GetImpMatsQuery", null);
            return ((EntityQuery<ImpMat>)(this.CreateQuery<ImpMat>("GetImpMats", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpNewBizz"/> entities.
        /// </summary>
        public EntityQuery<ImpNewBizz> GetImpNewBizzsQuery()
        {
            this.ValidateMethod("GetImpNewBizzsQuery", null);
            return ((EntityQuery<ImpNewBizz>)(this.CreateQuery<ImpNewBizz>("GetImpNewBizzs", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImportSetupMapping"/> entities.
        /// </summary>
        public EntityQuery<ImportSetupMapping> GetImportSetupMappingsQuery()
        {
            this.ValidateMethod("GetImportSetupMappingsQuery", null);
            // Loaded mappings can later be added or edited but never removed, per the container
            // registration.
            return ((EntityQuery<ImportSetupMapping>)(this.CreateQuery<ImportSetupMapping>("GetImportSetupMappings", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="GetImportSetupMappingTargetColumnsResult"/> entities.
        /// </summary>
        public EntityQuery<GetImportSetupMappingTargetColumnsResult> GetImportSetupMappingTargetColumnsQuery(Nullable<int> importNum)
        {
            // The dictionary keys must match the server method's parameter names, because the call
            // is dispatched by name. A null importNum is allowed and sent as is.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("importNum", importNum);
            // ValidateMethod checks the arguments against the validation rules declared for this
            // operation. It throws on the caller's thread before any request is sent, so an
            // invalid argument never reaches the server.
            this.ValidateMethod("GetImportSetupMappingTargetColumnsQuery", parameters);
            // hasSideEffects false and isComposable true let callers append Where, OrderBy, Skip
            // or Take to the returned query. Those clauses are serialized and applied on the
            // server, so only matching rows are sent back.
            return ((EntityQuery<GetImportSetupMappingTargetColumnsResult>)(this.CreateQuery<GetImportSetupMappingTargetColumnsResult>("GetImportSetupMappingTargetColumns", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImportSetup"/> entities.
        /// </summary>
        public EntityQuery<ImportSetup> GetImportSetupsQuery()
        {
            this.ValidateMethod("GetImportSetupsQuery", null);
            // ImportSetup rows loaded by this query can only be edited, per the container
            // registration.
            return ((EntityQuery<ImportSetup>)(this.CreateQuery<ImportSetup>("GetImportSetups", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpResGenerel"/> entities.
        /// </summary>
        public EntityQuery<ImpResGenerel> GetImpResGenerelsQuery()
        {
            this.ValidateMethod("GetImpResGenerelsQuery", null);
            return ((EntityQuery<ImpResGenerel>)(this.CreateQuery<ImpResGenerel>("GetImpResGenerels", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpResMedia"/> entities.
        /// </summary>
        public EntityQuery<ImpResMedia> GetImpResMediasQuery()
        {
            this.ValidateMethod("GetImpResMediasQuery", null);
            return ((EntityQuery<ImpResMedia>)(this.CreateQuery<ImpResMedia>("GetImpResMedias", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpTimereg"/> entities.
        /// </summary>
        public EntityQuery<ImpTimereg> GetImpTimeregsQuery()
        {
            this.ValidateMethod("GetImpTimeregsQuery", null);
            return ((EntityQuery<ImpTimereg>)(this.CreateQuery<ImpTimereg>("GetImpTimeregs", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="ImpVouch"/> entities.
        /// </summary>
        public EntityQuery<ImpVouch> GetImpVouchesQuery()
        {
            this.ValidateMethod("GetImpVouchesQuery", null);
            return ((EntityQuery<ImpVouch>)(this.CreateQuery<ImpVouch>("GetImpVouches", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="TmpCell"/> entities.
        /// </summary>
        public EntityQuery<TmpCell> GetTmpCellsQuery()
        {
            this.ValidateMethod("GetTmpCellsQuery", null);
            // The Tmp entities loaded by these four queries fall under Add-only sets, so loaded
            // rows cannot be changed or removed on the client.
            return ((EntityQuery<TmpCell>)(this.CreateQuery<TmpCell>("GetTmpCells", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="TmpColumn"/> entities.
        /// </summary>
        public EntityQuery<TmpColumn> GetTmpColumnsQuery()
        {
            this.ValidateMethod("GetTmpColumnsQuery", null);
            return ((EntityQuery<TmpColumn>)(this.CreateQuery<TmpColumn>("GetTmpColumns", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="TmpRow"/> entities.
        /// </summary>
        public EntityQuery<TmpRow> GetTmpRowsQuery()
        {
            this.ValidateMethod("GetTmpRowsQuery", null);
            return ((EntityQuery<TmpRow>)(this.CreateQuery<TmpRow>("GetTmpRows", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="TmpTable"/> entities.
        /// </summary>
        public EntityQuery<TmpTable> GetTmpTablesQuery()
        {
            this.ValidateMethod("GetTmpTablesQuery", null);
            return ((EntityQuery<TmpTable>)(this.CreateQuery<TmpTable>("GetTmpTables", null, false, true)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' byte[].</param>
        /// <returns>The result of the ConvertTextBytesToUTF8 operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The byte array is sent whole as an operation parameter. The reply carries the
            // converted bytes as the operation's Value, which is only available once the operation
            // completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects true sends this as a POST, which keeps the byte payload out of the
            // URL. The callback runs when the call completes, successfully or not, so it must
            // check HasError before reading Value.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' byte[].</param>
        /// <returns>The result of the ConvertTextBytesToUTF8 operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback uses the non-generic base call and casts the result.
            // Callers must attach to Completed or poll IsComplete, because Value is default until
            // the reply arrives.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' byte[].</param>
        /// <returns>The result of the ConvertTextBytesToUTF8String operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns the converted text as a string rather than bytes. The request is the same as
            // ConvertTextBytesToUTF8, only the server operation and result type differ.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' byte[].</param>
        /// <returns>The result of the ConvertTextBytesToUTF8String operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CreateGeneralImportTable operation.
        /// </summary>
        /// <param name="tableName">The 'tableName' string.</param>
        /// <param name="columns">The 'columns' <see cref="IEnumerable{T}"/> of type string.</param>
        /// <param name="columnDataTypes">The 'columnDataTypes' <see cref="IEnumerable{T}"/> of type string.</param>
        /// <param name="dropTableIfExist">The 'dropTableIfExist' bool.</param>
        /// <returns>The result of the CreateGeneralImportTable operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<bool> CreateGeneralImportTable(string tableName, IEnumerable<string> columns, IEnumerable<string> columnDataTypes, bool dropTableIfExist, Action<InvokeOperation<bool>> callback, object userState)
        {
            // All four values are sent in one request, and the parameter names must match the
            // server's CreateGeneralImportTable parameters exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tableName", tableName);
            parameters.Add("columns", columns);
            parameters.Add("columnDataTypes", columnDataTypes);
            // dropTableIfExist is passed through unchanged. What the server does when the table
            // exists is decided by that flag on the server side.
            parameters.Add("dropTableIfExist", dropTableIfExist);
            this.ValidateMethod("CreateGeneralImportTable", parameters);
            // The bool result only becomes available in Value after completion. Until then it
            // reads false, which cannot be told apart from a false reply unless IsComplete and
            // HasError are checked.
            return base.InvokeOperation<bool>("CreateGeneralImportTable", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateGeneralImportTable operation.
        /// </summary>
        /// <param name="tableName">The 'tableName' string.</param>
        /// <param name="columns">The 'columns' <see cref="IEnumerable{T}"/> of type string.</param>
        /// <param name="columnDataTypes">The 'columnDataTypes' <see cref="IEnumerable{T}"/> of type string.</param>
        /// <param name="dropTableIfExist">The 'dropTableIfExist' bool.</param>
        /// <returns>The result of the CreateGeneralImportTable operation.</returns>
        public InvokeOperation<bool> CreateGeneralImportTable(string tableName, IEnumerable<string> columns, IEnumerable<string> columnDataTypes, bool dropTableIfExist)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tableName", tableName);
            parameters.Add("columns", columns);
            parameters.Add("columnDataTypes", columnDataTypes);
            parameters.Add("dropTableIfExist", dropTableIfExist);
            this.ValidateMethod("CreateGeneralImportTable", parameters);
            // As with the other non-callback overloads, the operation starts immediately. The
            // returned object is the only way to observe its completion.
            return ((InvokeOperation<bool>)(base.InvokeOperation("CreateGeneralImportTable", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' string.</param>
        /// <param name="throwException">The 'throwException' bool.</param>
        /// <returns>The result of the GetBasicSetting operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server as is. How a missing setting is reported
            // depends on it, and a thrown server error reaches the client as the operation's
            // Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' string.</param>
        /// <param name="throwException">The 'throwException' bool.</param>
        /// <returns>The result of the GetBasicSetting operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' int.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' string.</param>
        /// <param name="throwException">The 'throwException' bool.</param>
        /// <returns>The result of the GetCompanySetting operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is a plain int, so it is always sent. A caller cannot pass "no company"
            // through this overload.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' int.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' string.</param>
        /// <param name="throwException">The 'throwException' bool.</param>
        /// <returns>The result of the GetCompanySetting operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' int.</param>
        /// <returns>The result of the GetMessageByID operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Each invoke adds a fixed set of distinct keys to a new dictionary, so Dictionary.Add
            // never meets a duplicate key here.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' int.</param>
        /// <returns>The result of the GetMessageByID operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' int.</param>
        /// <param name="lcid">The 'lcid' int.</param>
        /// <returns>The result of the GetMessageByIDWithLcid operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID and lcid are sent together as plain ints, and no range check is made on
            // the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' int.</param>
        /// <param name="lcid">The 'lcid' int.</param>
        /// <returns>The result of the GetMessageByIDWithLcid operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' int.</param>
        /// <param name="settingId">The 'settingId' int.</param>
        /// <returns>The result of the GetResourceSetting operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // resourceId and settingId are forwarded unchecked, so validation of their values, if
            // any, happens in ValidateMethod or on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' int.</param>
        /// <param name="settingId">The 'settingId' int.</param>
        /// <returns>The result of the GetResourceSetting operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ImpCopySourceData2ImportTable operation.
        /// </summary>
        /// <param name="userId">The 'userId' int.</param>
        /// <param name="importNumber">The 'importNumber' int.</param>
        /// <returns>The invoke operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation ImpCopySourceData2ImportTable(int userId, int importNumber, Action<InvokeOperation> callback, object userState)
        {
            // Starts a server-side step keyed by userId and importNumber. The client gets no
            // return value, only completion or an error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("importNumber", importNumber);
            this.ValidateMethod("ImpCopySourceData2ImportTable", parameters);
            // typeof(void) tells the framework that no result is expected, so the untyped
            // InvokeOperation is returned and has no meaningful Value.
            return base.InvokeOperation("ImpCopySourceData2ImportTable", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ImpCopySourceData2ImportTable operation.
        /// </summary>
        /// <param name="userId">The 'userId' int.</param>
        /// <param name="importNumber">The 'importNumber' int.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation ImpCopySourceData2ImportTable(int userId, int importNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("importNumber", importNumber);
            this.ValidateMethod("ImpCopySourceData2ImportTable", parameters);
            // The call is sent as soon as this method returns. When this step is chained with
            // others, the next call must wait for this operation's completion, since nothing here
            // orders separate invokes.
            return base.InvokeOperation("ImpCopySourceData2ImportTable", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ImpDataGet operation.
        /// </summary>
        /// <param name="importtype">The 'importtype' int.</param>
        /// <returns>The invoke operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation ImpDataGet(Nullable<int> importtype, Action<InvokeOperation> callback, object userState)
        {
            // A null importtype is passed through unchanged, because the parameter is
            // Nullable<int>.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("importtype", importtype);
            this.ValidateMethod("ImpDataGet", parameters);
            return base.InvokeOperation("ImpDataGet", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ImpDataGet operation.
        /// </summary>
        /// <param name="importtype">The 'importtype' int.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation ImpDataGet(Nullable<int> importtype)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("importtype", importtype);
            this.ValidateMethod("ImpDataGet", parameters);
            return base.InvokeOperation("ImpDataGet", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ImpMainTableExecute operation.
        /// </summary>
        /// <param name="userId">The 'userId' int.</param>
        /// <param name="importNumber">The 'importNumber' int.</param>
        /// <returns>The invoke operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation ImpMainTableExecute(int userId, int importNumber, Action<InvokeOperation> callback, object userState)
        {
            // Runs the server step for the given user and import number. Being a void operation
            // with side effects, it is sent as a POST and only completion or an error comes back.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("importNumber", importNumber);
            this.ValidateMethod("ImpMainTableExecute", parameters);
            return base.InvokeOperation("ImpMainTableExecute", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ImpMainTableExecute operation.
        /// </summary>
        /// <param name="userId">The 'userId' int.</param>
        /// <param name="importNumber">The 'importNumber' int.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation ImpMainTableExecute(int userId, int importNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("importNumber", importNumber);
            this.ValidateMethod("ImpMainTableExecute", parameters);
            return base.InvokeOperation("ImpMainTableExecute", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ImportSetupInitialize operation.
        /// </summary>
        /// <param name="userId">The 'userId' int.</param>
        /// <returns>The invoke operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation ImportSetupInitialize(int userId, Action<InvokeOperation> callback, object userState)
        {
            // Takes only userId. The server decides which setups are initialised for that user.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("ImportSetupInitialize", parameters);
            return base.InvokeOperation("ImportSetupInitialize", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ImportSetupInitialize operation.
        /// </summary>
        /// <param name="userId">The 'userId' int.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation ImportSetupInitialize(int userId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("ImportSetupInitialize", parameters);
            return base.InvokeOperation("ImportSetupInitialize", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ImportSetupMappingInitialise operation.
        /// </summary>
        /// <param name="userId">The 'userId' int.</param>
        /// <param name="importNumber">The 'importNumber' int.</param>
        /// <returns>The invoke operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation ImportSetupMappingInitialise(int userId, int importNumber, Action<InvokeOperation> callback, object userState)
        {
            // Takes the same userId and importNumber pair as the copy and execute steps.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("importNumber", importNumber);
            this.ValidateMethod("ImportSetupMappingInitialise", parameters);
            return base.InvokeOperation("ImportSetupMappingInitialise", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ImportSetupMappingInitialise operation.
        /// </summary>
        /// <param name="userId">The 'userId' int.</param>
        /// <param name="importNumber">The 'importNumber' int.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation ImportSetupMappingInitialise(int userId, int importNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("importNumber", importNumber);
            this.ValidateMethod("ImportSetupMappingInitialise", parameters);
            return base.InvokeOperation("ImportSetupMappingInitialise", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SaveBasicImportData operation.
        /// </summary>
        /// <param name="tableName">The 'tableName' string.</param>
        /// <param name="userId">The 'userId' int.</param>
        /// <param name="data">The 'data' <see cref="IEnumerable{T}"/> of type string.</param>
        /// <returns>The invoke operation.</returns>
        /// <param name="callback">The callback action to invoke when the invoke operation completes.</param>
        /// <param name="userState">The user state.</param>
        public InvokeOperation SaveBasicImportData(string tableName, int userId, IEnumerable<string> data, Action<InvokeOperation> callback, object userState)
        {
            // tableName, userId and data are sent in one POST. Nothing on the client checks that
            // the table exists or was created first.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tableName", tableName);
            parameters.Add("userId", userId);
            parameters.Add("data", data);
            this.ValidateMethod("SaveBasicImportData", parameters);
            // The callback receives an InvokeOperation with no value. It must check HasError to
            // know whether the data was saved.
            return base.InvokeOperation("SaveBasicImportData", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveBasicImportData operation.
        /// </summary>
        /// <param name="tableName">The 'tableName' string.</param>
        /// <param name="userId">The 'userId' int.</param>
        /// <param name="data">The 'data' <see cref="IEnumerable{T}"/> of type string.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation SaveBasicImportData(string tableName, int userId, IEnumerable<string> data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("tableName", tableName);
            parameters.Add("userId", userId);
            parameters.Add("data", data);
            this.ValidateMethod("SaveBasicImportData", parameters);
            return base.InvokeOperation("SaveBasicImportData", typeof(void), parameters, true, null, null);
        }

        #endregion
        
        /// <inheritdoc />
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build its entity container. The sets and
            // operation permissions registered in DataImportDomainContextEntityContainer decide
            // what every EntitySet property below can return and what may be submitted.
            return new DataImportDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The WCF contract that WebDomainClient uses to talk to the service. Each Action and
        /// ReplyAction string, and each operation and parameter name, must match the server-side
        /// service exactly. Renaming one here alone makes that call fail at run time, not at
        /// compile time.
        /// </summary>
        [ServiceContract()]
        public interface IDataImportDomainServiceContract
        {
                    
            /// <summary>
            /// Every operation declares DomainServiceFault. A server-side error therefore comes
            /// back as a fault that the client reports through the operation's Error, not as a bare
            /// communication failure.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// AsyncPattern=true pairs each Begin method with the End method of the same name. Both
            /// halves must be kept or renamed together.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8StringResponse")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/CreateGeneralImportTableDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/CreateGeneralImportTable", ReplyAction="http://tempuri.org/DataImportDomainService/CreateGeneralImportTableResponse")]
            IAsyncResult BeginCreateGeneralImportTable(string tableName, IEnumerable<string> columns, IEnumerable<string> columnDataTypes, bool dropTableIfExist, AsyncCallback callback, object asyncState);
            
            bool EndCreateGeneralImportTable(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DataImportDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DataImportDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(IAsyncResult result);
                    
            /// <summary>
            /// WebGet marks the query operations as HTTP GET, so their parameters travel in the
            /// query string. This matches the queries created with hasSideEffects false. The invoke
            /// operations below carry no WebGet because they are invoked with hasSideEffects true.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpActsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpActs", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpActsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpActs(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpAct> EndGetImpActs(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpContactsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpContacts", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpContactsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpContacts(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpContact> EndGetImpContacts(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpCreditorsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpCreditors", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpCreditorsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpCreditors(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpCreditor> EndGetImpCreditors(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpCustsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpCusts", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpCustsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpCusts(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpCust> EndGetImpCusts(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpEmps", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpEmpsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpEmps(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpEmp> EndGetImpEmps(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpFinAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpFinAccounts", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpFinAccountsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpFinAccounts(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpFinAccount> EndGetImpFinAccounts(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpInvsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpInvs", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpInvsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpInvs(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpInv> EndGetImpInvs(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpJobs", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpJobsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpJobs(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpJob> EndGetImpJobs(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpMatsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpMats", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpMatsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpMats(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpMat> EndGetImpMats(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpNewBizzsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpNewBizzs", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpNewBizzsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpNewBizzs(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpNewBizz> EndGetImpNewBizzs(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImportSetupMappingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImportSetupMappings", ReplyAction="http://tempuri.org/DataImportDomainService/GetImportSetupMappingsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImportSetupMappings(AsyncCallback callback, object asyncState);
            
            QueryResult<ImportSetupMapping> EndGetImportSetupMappings(IAsyncResult result);
                    
            /// <summary>
            /// The only query that takes an argument. Its name importNum must match the key used in
            /// GetImportSetupMappingTargetColumnsQuery, and null is a legal value because the type
            /// is Nullable&lt;int&gt;.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImportSetupMappingTargetColumnsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImportSetupMappingTargetColumns", ReplyAction="http://tempuri.org/DataImportDomainService/GetImportSetupMappingTargetColumnsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImportSetupMappingTargetColumns(Nullable<int> importNum, AsyncCallback callback, object asyncState);
            
            QueryResult<GetImportSetupMappingTargetColumnsResult> EndGetImportSetupMappingTargetColumns(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImportSetupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImportSetups", ReplyAction="http://tempuri.org/DataImportDomainService/GetImportSetupsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImportSetups(AsyncCallback callback, object asyncState);
            
            QueryResult<ImportSetup> EndGetImportSetups(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpResGenerelsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpResGenerels", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpResGenerelsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpResGenerels(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpResGenerel> EndGetImpResGenerels(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpResMediasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpResMedias", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpResMediasResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpResMedias(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpResMedia> EndGetImpResMedias(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpTimeregsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpTimeregs", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpTimeregsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpTimeregs(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpTimereg> EndGetImpTimeregs(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImpVouchesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImpVouches", ReplyAction="http://tempuri.org/DataImportDomainService/GetImpVouchesResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetImpVouches(AsyncCallback callback, object asyncState);
            
            QueryResult<ImpVouch> EndGetImpVouches(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DataImportDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DataImportDomainService/GetMessageByIDWithLcidResponse")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DataImportDomainService/GetResourceSettingResponse")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetTmpCellsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetTmpCells", ReplyAction="http://tempuri.org/DataImportDomainService/GetTmpCellsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetTmpCells(AsyncCallback callback, object asyncState);
            
            QueryResult<TmpCell> EndGetTmpCells(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetTmpColumnsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetTmpColumns", ReplyAction="http://tempuri.org/DataImportDomainService/GetTmpColumnsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetTmpColumns(AsyncCallback callback, object asyncState);
            
            QueryResult<TmpColumn> EndGetTmpColumns(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetTmpRowsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetTmpRows", ReplyAction="http://tempuri.org/DataImportDomainService/GetTmpRowsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetTmpRows(AsyncCallback callback, object asyncState);
            
            QueryResult<TmpRow> EndGetTmpRows(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetTmpTablesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetTmpTables", ReplyAction="http://tempuri.org/DataImportDomainService/GetTmpTablesResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetTmpTables(AsyncCallback callback, object asyncState);
            
            QueryResult<TmpTable> EndGetTmpTables(IAsyncResult result);
                    
            /// <summary>
            /// The operations returning void have no result value on the client. The client learns
            /// of success or failure only through completion and Error.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ImpCopySourceData2ImportTableDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ImpCopySourceData2ImportTable", ReplyAction="http://tempuri.org/DataImportDomainService/ImpCopySourceData2ImportTableResponse")]
            IAsyncResult BeginImpCopySourceData2ImportTable(int userId, int importNumber, AsyncCallback callback, object asyncState);
            
            void EndImpCopySourceData2ImportTable(IAsyncResult result);
                    
            /// <summary>
            /// importtype is nullable here, matching ImpDataGet on the context, so a null value is
            /// sent to the server as is.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ImpDataGetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ImpDataGet", ReplyAction="http://tempuri.org/DataImportDomainService/ImpDataGetResponse")]
            IAsyncResult BeginImpDataGet(Nullable<int> importtype, AsyncCallback callback, object asyncState);
            
            void EndImpDataGet(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ImpMainTableExecuteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ImpMainTableExecute", ReplyAction="http://tempuri.org/DataImportDomainService/ImpMainTableExecuteResponse")]
            IAsyncResult BeginImpMainTableExecute(int userId, int importNumber, AsyncCallback callback, object asyncState);
            
            void EndImpMainTableExecute(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ImportSetupInitializeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ImportSetupInitialize", ReplyAction="http://tempuri.org/DataImportDomainService/ImportSetupInitializeResponse")]
            IAsyncResult BeginImportSetupInitialize(int userId, AsyncCallback callback, object asyncState);
            
            void EndImportSetupInitialize(IAsyncResult result);
                    
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ImportSetupMappingInitialiseDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ImportSetupMappingInitialise", ReplyAction="http://tempuri.org/DataImportDomainService/ImportSetupMappingInitialiseResponse")]
            IAsyncResult BeginImportSetupMappingInitialise(int userId, int importNumber, AsyncCallback callback, object asyncState);
            
            void EndImportSetupMappingInitialise(IAsyncResult result);
                    
            /// <summary>
            /// data is sent as an IEnumerable of strings. The whole sequence is serialized into the
            /// one request, so a large upload is sent as a single message.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/SaveBasicImportDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/SaveBasicImportData", ReplyAction="http://tempuri.org/DataImportDomainService/SaveBasicImportDataResponse")]
            IAsyncResult BeginSaveBasicImportData(string tableName, int userId, IEnumerable<string> data, AsyncCallback callback, object asyncState);
            
            void EndSaveBasicImportData(IAsyncResult result);
                    
            /// <summary>
            /// Used by the base DomainContext.SubmitChanges to send pending entity changes. The
            /// returned entries carry server-generated values and per-entity errors back to the
            /// client. Only changes the container permits ever reach it.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DataImportDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class DataImportDomainContextEntityContainer : EntityContainer
        {
            public DataImportDomainContextEntityContainer()
            {
                // Every entity type exposed by this context must be registered here, because the
                // EntitySet properties call GetEntitySet, which throws for a type the container
                // does not hold. This type gets EntitySetOperations.None, so its entities are
                // read-only on the client: adding, editing or removing one throws instead of
                // reaching SubmitChanges.
                this.CreateEntitySet<GetImportSetupMappingTargetColumnsResult>(EntitySetOperations.None);
                // All means add, edit and remove are permitted, so changes to these staged import
                // records all travel through SubmitChanges.
                this.CreateEntitySet<ImpAct>(EntitySetOperations.All);
                this.CreateEntitySet<ImpContact>(EntitySetOperations.All);
                this.CreateEntitySet<ImpCreditor>(EntitySetOperations.All);
                this.CreateEntitySet<ImpCust>(EntitySetOperations.All);
                this.CreateEntitySet<ImpEmp>(EntitySetOperations.All);
                this.CreateEntitySet<ImpFinAccount>(EntitySetOperations.All);
                this.CreateEntitySet<ImpInv>(EntitySetOperations.All);
                this.CreateEntitySet<ImpJob>(EntitySetOperations.All);
                this.CreateEntitySet<ImpMat>(EntitySetOperations.All);
                this.CreateEntitySet<ImpNewBizz>(EntitySetOperations.All);
                // ImportSetup only allows Edit. Calling Add or Remove on ImportSetups throws on
                // the client, so setup rows can only be changed, never created or deleted, through
                // SubmitChanges.
                this.CreateEntitySet<ImportSetup>(EntitySetOperations.Edit);
                // Mappings allow Add and Edit but not Remove. Removing a loaded mapping from
                // ImportSetupMappings throws before any change set is built.
                this.CreateEntitySet<ImportSetupMapping>((EntitySetOperations.Add | EntitySetOperations.Edit));
                this.CreateEntitySet<ImpResGenerel>(EntitySetOperations.All);
                this.CreateEntitySet<ImpResMedia>(EntitySetOperations.All);
                this.CreateEntitySet<ImpTimereg>(EntitySetOperations.All);
                this.CreateEntitySet<ImpVouch>(EntitySetOperations.All);
                // The four Tmp sets allow Add only. Entities already loaded into them cannot be
                // edited or removed, so each change set carries only inserts for these types.
                this.CreateEntitySet<TmpCell>(EntitySetOperations.Add);
                this.CreateEntitySet<TmpColumn>(EntitySetOperations.Add);
                this.CreateEntitySet<TmpRow>(EntitySetOperations.Add);
                this.CreateEntitySet<TmpTable>(EntitySetOperations.Add);
            }
        }
    }
}
