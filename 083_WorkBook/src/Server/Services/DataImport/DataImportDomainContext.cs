namespace WorkBook.Server.Services.DataImport {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The DataImport Domain Context.
    /// </summary>
    public sealed class DataImportDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the DataImportDomainContext class.
        /// </summary>
        public DataImportDomainContext() : 
                this(new WebDomainClient<IDataImportDomainServiceContract>(new System.Uri("WorkBook-Server-Services-DataImport-DataImportDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataImportDomainContext class with the specified <see cref="WebDomainClient{TContract}"/>.
        /// </summary>
        public DataImportDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IDataImportDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataImportDomainContext class with the specified <see cref="DomainClient"/>.
        /// </summary>
        public DataImportDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinJournalFileImportColsResult"/> entities that can be queried using this context.
        /// </summary>
        public EntitySet<FinJournalFileImportColsResult> FinJournalFileImportColsResults {
            get {
                // GetEntitySet throws if the type was not registered in
                // DataImportDomainContextEntityContainer, so each property must match a
                // CreateEntitySet call there.
                return this.EntityContainer.GetEntitySet<FinJournalFileImportColsResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinJournalFileImportData"/> entities that can be queried using this context.
        /// </summary>
        public EntitySet<FinJournalFileImportData> FinJournalFileImportDatas {
            // Like the other properties, this reads from the single container shared by the whole
            // context.
            get {
                return this.EntityContainer.GetEntitySet<FinJournalFileImportData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinJournalFileImportScript"/> entities that can be queried using this context.
        /// </summary>
        public EntitySet<FinJournalFileImportScript> FinJournalFileImportScripts {
            // This set accepts edits, as set up in the container.
            get {
                return this.EntityContainer.GetEntitySet<FinJournalFileImportScript>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinJournalFileImportSpec"/> entities that can be queried using this context.
        /// </summary>
        public EntitySet<FinJournalFileImportSpec> FinJournalFileImportSpecs {
            // This set accepts edits, as set up in the container.
            get {
                return this.EntityContainer.GetEntitySet<FinJournalFileImportSpec>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ImportDataRoutine"/> entities that can be queried using this context.
        /// </summary>
        public EntitySet<ImportDataRoutine> ImportDataRoutines {
            // This set is read-only, as set up in the container.
            get {
                return this.EntityContainer.GetEntitySet<ImportDataRoutine>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that loads all instances of the <see cref="FinJournalFileImportColsResult"/> entity set using the GetFinJournalFileImportColsResult query.
        /// </summary>
        /// <param name="compid">The 'compid' parameter.</param>
        /// <param name="type">The 'type' parameter.</param>
        public EntityQuery<FinJournalFileImportColsResult> GetFinJournalFileImportColsResultQuery(int compid, int type) {
            // ValidateMethod checks the arguments against the validation rules declared for this
            // operation and throws before any request is sent. The parameter names and order in
            // the dictionary must match the service operation exactly.
            this.ValidateMethod("GetFinJournalFileImportColsResultQuery", new Dictionary<string, object>() {
                    {
                        "compid",
                        compid
                    },
                    {
                        "type",
                        type
                    }});
            // The two trailing flags are hasSideEffects = false and isComposable = true. Because
            // there are no side effects, the query may go out as an HTTP GET (the contract marks
            // it WebGet). Because it is composable, the caller can add Where, OrderBy, Skip or
            // Take, which are sent to the server with compid and type.
            return this.CreateQuery<FinJournalFileImportColsResult>("GetFinJournalFileImportColsResult", new Dictionary<string, object>() {
                    {
                        "compid",
                        compid
                    },
                    {
                        "type",
                        type
                    }}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that loads all instances of the <see cref="FinJournalFileImportData"/> entity set using the GetFinJournalFileImportDatas query.
        /// </summary>
        public EntityQuery<FinJournalFileImportData> GetFinJournalFileImportDatasQuery() {
            // There are no parameters, so null is passed for validation. The query is still
            // composable, so the caller can narrow the load with LINQ before it is sent.
            this.ValidateMethod("GetFinJournalFileImportDatasQuery", null);
            // Loaded entities go into FinJournalFileImportDatas, which allows edits. Changes made
            // after loading are held locally until SubmitChanges.
            return this.CreateQuery<FinJournalFileImportData>("GetFinJournalFileImportDatas", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that loads all instances of the <see cref="FinJournalFileImportScript"/> entity set using the GetFinJournalFileImportScripts query.
        /// </summary>
        public EntityQuery<FinJournalFileImportScript> GetFinJournalFileImportScriptsQuery() {
            // There are no parameters to validate. The null dictionary must match the
            // parameterless service operation.
            this.ValidateMethod("GetFinJournalFileImportScriptsQuery", null);
            // The results fill the editable FinJournalFileImportScripts set, where local changes
            // wait for SubmitChanges.
            return this.CreateQuery<FinJournalFileImportScript>("GetFinJournalFileImportScripts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that loads all instances of the <see cref="FinJournalFileImportSpec"/> entity set using the GetFinJournalFileImportSpecs query.
        /// </summary>
        /// <param name="importTypeId">The 'importTypeId' parameter.</param>
        public EntityQuery<FinJournalFileImportSpec> GetFinJournalFileImportSpecsQuery(int importTypeId) {
            // importTypeId is validated before the query object is built, so invalid input throws
            // here rather than when the query is loaded.
            this.ValidateMethod("GetFinJournalFileImportSpecsQuery", new Dictionary<string, object>() {
                    {
                        "importTypeId",
                        importTypeId
                    }});
            // The results fill FinJournalFileImportSpecs. Entities with the same key that are
            // already loaded are merged according to the LoadBehavior chosen at load time.
            return this.CreateQuery<FinJournalFileImportSpec>("GetFinJournalFileImportSpecs", new Dictionary<string, object>() {
                    {
                        "importTypeId",
                        importTypeId
                    }}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that loads all instances of the <see cref="ImportDataRoutine"/> entity set using the GetImportDataRoutines query.
        /// </summary>
        public EntityQuery<ImportDataRoutine> GetImportDataRoutinesQuery() {
            // There are no parameters. The results go into the read-only ImportDataRoutines set.
            this.ValidateMethod("GetImportDataRoutinesQuery", null);
            // Being composable, this query can be filtered or paged by the caller before loading.
            return this.CreateQuery<ImportDataRoutine>("GetImportDataRoutines", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ClearUserEntries operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation ClearUserEntries(System.Action<InvokeOperation> callback, object userState) {
            // Validation with a null dictionary still runs the operation-level rules before the
            // request.
            this.ValidateMethod("ClearUserEntries", null);
            // hasSideEffects is true for every invoke operation in this context, so the call is
            // never sent as a cacheable GET. Passing null for the parameters is valid only because
            // the operation takes none.
            return this.InvokeOperation("ClearUserEntries", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ClearUserEntries operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation ClearUserEntries() {
            // Passing null for both callback and userState is allowed. The caller then has to
            // watch the returned InvokeOperation's Completed event or its HasError property to
            // learn the outcome.
            return this.ClearUserEntries(null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            // A null data array is not rejected by this code. Whether null passes ValidateMethod
            // depends on the rules declared on the service operation.
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object>() {
                    {
                        "data",
                        data
                    }});
            // The array is passed as the operation's parameter and serialized in the request. Its
            // whole length goes to the server in one call, so very large files mean one large
            // message. An empty array is sent as it stands.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object>() {
                        {
                            "data",
                            data
                        }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload validates and invokes directly instead of delegating to the callback
            // overload, so the two must be kept in step.
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object>() {
                    {
                        "data",
                        data
                    }});
            // Unlike the callback overload, this one calls the non-generic InvokeOperation and
            // casts the result. The cast holds only because the returned instance is the generic
            // InvokeOperation<byte[]> for the byte[] return type given here. If that return type
            // no longer matches the generic argument, the cast throws at runtime.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object>() {
                        {
                            "data",
                            data
                        }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            // The result comes back as text. The byte[] overload of the same name returns bytes
            // instead, through a separate service operation.
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object>() {
                    {
                        "data",
                        data
                    }});
            // The result arrives as a string in InvokeOperation<string>.Value. Value is meaningful
            // only after completion without HasError.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object>() {
                        {
                            "data",
                            data
                        }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // This duplicates the validation of the callback overload above.
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object>() {
                    {
                        "data",
                        data
                    }});
            // The cast relies on the runtime object being InvokeOperation<string>, because
            // typeof(string) is passed as the return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object>() {
                        {
                            "data",
                            data
                        }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinJournalFileImportExec operation.
        /// </summary>
        /// <param name="importId">The 'importId' parameter.</param>
        /// <param name="journNo">The 'journNo' parameter.</param>
        /// <param name="journalSeq">The 'journalSeq' parameter.</param>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="bankID">The 'bankID' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation FinJournalFileImportExec(int importId, int journNo, int journalSeq, int compId, System.Nullable<int> bankID, System.Action<InvokeOperation> callback, object userState) {
            // bankID is the only nullable argument of this operation. A null is validated and sent
            // as null rather than being dropped from the dictionary, so the service receives all
            // five parameters every time.
            this.ValidateMethod("FinJournalFileImportExec", new Dictionary<string, object>() {
                    {
                        "importId",
                        importId
                    },
                    {
                        "journNo",
                        journNo
                    },
                    {
                        "journalSeq",
                        journalSeq
                    },
                    {
                        "compId",
                        compId
                    },
                    {
                        "bankID",
                        bankID
                    }});
            // This call returns no value (typeof(void)). Success or failure can be told only from
            // the completed operation's HasError and Error, not from a result.
            return this.InvokeOperation("FinJournalFileImportExec", typeof(void), new Dictionary<string, object>() {
                    {
                        "importId",
                        importId
                    },
                    {
                        "journNo",
                        journNo
                    },
                    {
                        "journalSeq",
                        journalSeq
                    },
                    {
                        "compId",
                        compId
                    },
                    {
                        "bankID",
                        bankID
                    }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinJournalFileImportExec operation.
        /// </summary>
        /// <param name="importId">The 'importId' parameter.</param>
        /// <param name="journNo">The 'journNo' parameter.</param>
        /// <param name="journalSeq">The 'journalSeq' parameter.</param>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="bankID">The 'bankID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation FinJournalFileImportExec(int importId, int journNo, int journalSeq, int compId, System.Nullable<int> bankID) {
            // Delegates to the callback overload, so validation runs once there and not again
            // here.
            return this.FinJournalFileImportExec(importId, journNo, journalSeq, compId, bankID, null, null);
        }
        
        /// <summary>
        /// Invokes the FinJournalFileImportTextFile operation.
        /// </summary>
        /// <param name="importId">The 'importId' parameter.</param>
        /// <param name="seqNum">The 'seqNum' parameter.</param>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation FinJournalFileImportTextFile(int importId, int seqNum, int compId, System.Action<InvokeOperation> callback, object userState) {
            // All three ids are ints and always sent, including zero or negative values. Any range
            // check belongs to the validation rules of the service operation.
            this.ValidateMethod("FinJournalFileImportTextFile", new Dictionary<string, object>() {
                    {
                        "importId",
                        importId
                    },
                    {
                        "seqNum",
                        seqNum
                    },
                    {
                        "compId",
                        compId
                    }});
            // The parameter names in this dictionary must match those of the service operation, or
            // the call fails on the server.
            return this.InvokeOperation("FinJournalFileImportTextFile", typeof(void), new Dictionary<string, object>() {
                    {
                        "importId",
                        importId
                    },
                    {
                        "seqNum",
                        seqNum
                    },
                    {
                        "compId",
                        compId
                    }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinJournalFileImportTextFile operation.
        /// </summary>
        /// <param name="importId">The 'importId' parameter.</param>
        /// <param name="seqNum">The 'seqNum' parameter.</param>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation FinJournalFileImportTextFile(int importId, int seqNum, int compId) {
            // Delegates to the callback overload with no callback or user state, so completion
            // must be observed on the returned operation.
            return this.FinJournalFileImportTextFile(importId, seqNum, compId, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // nameOrNumber may be null as far as this code goes. throwException is sent to the
            // service unchanged and has no effect on the client side.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    },
                    {
                        "throwException",
                        throwException
                    }});
            // A faulted call surfaces as Error on the completed operation. The contract declares
            // faults as DomainServiceFault.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object>() {
                        {
                            "nameOrNumber",
                            nameOrNumber
                        },
                        {
                            "throwException",
                            throwException
                        }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This overload repeats the validation and invocation itself instead of delegating.
            // Any change to the parameter list must be made in both GetBasicSetting overloads.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber
                    },
                    {
                        "throwException",
                        throwException
                    }});
            // The cast is valid only while the return type passed in is typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), new Dictionary<string, object>() {
                        {
                            "nameOrNumber",
                            nameOrNumber
                        },
                        {
                            "throwException",
                            throwException
                        }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // compId is validated and sent first. The order of dictionary entries follows the
            // service signature: compId, nameOrNumber, throwException.
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object>() {
                    {
                        "compId",
                        compId
                    },
                    {
                        "nameOrNumber",
                        nameOrNumber
                    },
                    {
                        "throwException",
                        throwException
                    }});
            // The setting is returned as a string, and parsing is left to the caller.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), new Dictionary<string, object>() {
                        {
                            "compId",
                            compId
                        },
                        {
                            "nameOrNumber",
                            nameOrNumber
                        },
                        {
                            "throwException",
                            throwException
                        }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This duplicates the callback overload instead of delegating, so parameter changes
            // must be kept in step in both places.
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object>() {
                    {
                        "compId",
                        compId
                    },
                    {
                        "nameOrNumber",
                        nameOrNumber
                    },
                    {
                        "throwException",
                        throwException
                    }});
            // The cast holds only while the return type stays typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), new Dictionary<string, object>() {
                        {
                            "compId",
                            compId
                        },
                        {
                            "nameOrNumber",
                            nameOrNumber
                        },
                        {
                            "throwException",
                            throwException
                        }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            // messageID is sent as given. This code does not say what an unknown id returns.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    }});
            // The message text is read from Value after successful completion.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object>() {
                        {
                            "messageID",
                            messageID
                        }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // This repeats the callback overload's validation and call, so both must change
            // together.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    }});
            // The cast holds only while the return type stays typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), new Dictionary<string, object>() {
                        {
                            "messageID",
                            messageID
                        }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            // lcid is passed through unchanged alongside messageID, under the parameter names the
            // service expects.
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    },
                    {
                        "lcid",
                        lcid
                    }});
            // The localized message text is read from Value after successful completion.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object>() {
                        {
                            "messageID",
                            messageID
                        },
                        {
                            "lcid",
                            lcid
                        }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // This duplicates the callback overload, so parameter names must stay identical in
            // both.
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID
                    },
                    {
                        "lcid",
                        lcid
                    }});
            // The cast holds only while the return type stays typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object>() {
                        {
                            "messageID",
                            messageID
                        },
                        {
                            "lcid",
                            lcid
                        }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are plain ints and are sent even when zero.
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object>() {
                    {
                        "resourceId",
                        resourceId
                    },
                    {
                        "settingId",
                        settingId
                    }});
            // The setting is returned as a string whatever its stored type, so the caller must
            // parse it.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), new Dictionary<string, object>() {
                        {
                            "resourceId",
                            resourceId
                        },
                        {
                            "settingId",
                            settingId
                        }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // This duplicates the callback overload, so keep both in step.
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object>() {
                    {
                        "resourceId",
                        resourceId
                    },
                    {
                        "settingId",
                        settingId
                    }});
            // The cast holds only while the return type stays typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), new Dictionary<string, object>() {
                        {
                            "resourceId",
                            resourceId
                        },
                        {
                            "settingId",
                            settingId
                        }}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the PrepareImport operation.
        /// </summary>
        /// <param name="importId">The 'importId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<int> PrepareImport(int importId, System.Action<InvokeOperation<int>> callback, object userState) {
            // The int result is available in Value only after the operation completes without
            // error. Reading it earlier gives the default of 0.
            this.ValidateMethod("PrepareImport", new Dictionary<string, object>() {
                    {
                        "importId",
                        importId
                    }});
            // Because hasSideEffects is true, each call is a separate request and is never served
            // from a cached GET.
            return this.InvokeOperation<int>("PrepareImport", typeof(int), new Dictionary<string, object>() {
                        {
                            "importId",
                            importId
                        }}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the PrepareImport operation.
        /// </summary>
        /// <param name="importId">The 'importId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> where the <see cref="InvokeOperation{T}.Value"/> property on completion will return the return value of the operation.</returns>
        public InvokeOperation<int> PrepareImport(int importId) {
            // This repeats the callback overload instead of delegating, so both must change
            // together.
            this.ValidateMethod("PrepareImport", new Dictionary<string, object>() {
                    {
                        "importId",
                        importId
                    }});
            // The cast relies on the return type being typeof(int) so that the runtime instance is
            // InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("PrepareImport", typeof(int), new Dictionary<string, object>() {
                        {
                            "importId",
                            importId
                        }}, true, null, null)));
        }
        #region Client Method Invocation
        #endregion
        #region Helper Methods
        /// <summary>
        /// Creates the DomainContext's container of entity sets.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> representing the entity sets.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Every EntitySet property on this context reads from the container built here. A
            // query for an entity type not registered in the container's constructor fails when
            // its set is looked up.
            return new DataImportDomainContextEntityContainer();
        }
        #endregion

        /// <summary>
        /// Defines the set of entity set instances hosted by the DataImport domain service.
        /// </summary>
        internal sealed class DataImportDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the DataImportDomainContextEntityContainer class.
            /// </summary>
            public DataImportDomainContextEntityContainer() {
                // Created with EntitySetOperations.None, so this set is read-only on the client.
                // Adding, editing or removing a FinJournalFileImportColsResult throws, and nothing
                // of it is ever sent through SubmitChanges.
                this.CreateEntitySet<FinJournalFileImportColsResult>(EntitySetOperations.None);
                // The three sets created with EntitySetOperations.All accept inserts, updates and
                // deletes. Those changes go to the server only when SubmitChanges is called,
                // through BeginSubmitChanges on the contract. Changing an operations flag here
                // changes which edits the client will accept.
                this.CreateEntitySet<FinJournalFileImportData>(EntitySetOperations.All);
                this.CreateEntitySet<FinJournalFileImportScript>(EntitySetOperations.All);
                this.CreateEntitySet<FinJournalFileImportSpec>(EntitySetOperations.All);
                // Also read-only (None), like the column results. Routines can only be loaded
                // through GetImportDataRoutinesQuery, never changed from this context.
                this.CreateEntitySet<ImportDataRoutine>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Defines the client proxy implementation of the DataImport domain service operations.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDataImportDomainServiceContract {
            
            /// <summary>
            /// Begins the ClearUserEntries operation.
            /// </summary>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ClearUserEntries", ReplyAction="http://tempuri.org/DataImportDomainService/ClearUserEntriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ClearUserEntriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearUserEntries(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the ClearUserEntries operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            void EndClearUserEntries(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>Value of the invoke operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>Value of the invoke operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the FinJournalFileImportExec operation.
            /// </summary>
            /// <param name="importId">The 'importId' parameter.</param>
            /// <param name="journNo">The 'journNo' parameter.</param>
            /// <param name="journalSeq">The 'journalSeq' parameter.</param>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="bankID">The 'bankID' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/FinJournalFileImportExec", ReplyAction="http://tempuri.org/DataImportDomainService/FinJournalFileImportExecResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/FinJournalFileImportExecDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalFileImportExec(int importId, int journNo, int journalSeq, int compId, System.Nullable<int> bankID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the FinJournalFileImportExec operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            void EndFinJournalFileImportExec(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the FinJournalFileImportTextFile operation.
            /// </summary>
            /// <param name="importId">The 'importId' parameter.</param>
            /// <param name="seqNum">The 'seqNum' parameter.</param>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/FinJournalFileImportTextFile", ReplyAction="http://tempuri.org/DataImportDomainService/FinJournalFileImportTextFileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/FinJournalFileImportTextFileDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalFileImportTextFile(int importId, int seqNum, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the FinJournalFileImportTextFile operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            void EndFinJournalFileImportTextFile(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DataImportDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>Value of the invoke operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DataImportDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>Value of the invoke operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetFinJournalFileImportColsResult operation.
            /// </summary>
            /// <param name="compid">The 'compid' parameter.</param>
            /// <param name="type">The 'type' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportColsResult", ReplyAction="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportColsResultResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportColsResultDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalFileImportColsResult(int compid, int type, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetFinJournalFileImportColsResult operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>The query result for the corresponding Begin method.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinJournalFileImportColsResult> EndGetFinJournalFileImportColsResult(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetFinJournalFileImportDatas operation.
            /// </summary>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportDatas", ReplyAction="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportDatasResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportDatasDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalFileImportDatas(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetFinJournalFileImportDatas operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>The query result for the corresponding Begin method.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinJournalFileImportData> EndGetFinJournalFileImportDatas(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetFinJournalFileImportScripts operation.
            /// </summary>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportScripts", ReplyAction="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportScriptsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportScriptsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalFileImportScripts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetFinJournalFileImportScripts operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>The query result for the corresponding Begin method.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinJournalFileImportScript> EndGetFinJournalFileImportScripts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetFinJournalFileImportSpecs operation.
            /// </summary>
            /// <param name="importTypeId">The 'importTypeId' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportSpecs", ReplyAction="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportSpecsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetFinJournalFileImportSpecsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinJournalFileImportSpecs(int importTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetFinJournalFileImportSpecs operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>The query result for the corresponding Begin method.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinJournalFileImportSpec> EndGetFinJournalFileImportSpecs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetImportDataRoutines operation.
            /// </summary>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetImportDataRoutines", ReplyAction="http://tempuri.org/DataImportDomainService/GetImportDataRoutinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetImportDataRoutinesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetImportDataRoutines(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetImportDataRoutines operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>The query result for the corresponding Begin method.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ImportDataRoutine> EndGetImportDataRoutines(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DataImportDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>Value of the invoke operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="lcid">The 'lcid' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DataImportDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetMessageByIDWithLcidDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>Value of the invoke operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' parameter.</param>
            /// <param name="settingId">The 'settingId' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DataImportDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>Value of the invoke operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the PrepareImport operation.
            /// </summary>
            /// <param name="importId">The 'importId' parameter.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/PrepareImport", ReplyAction="http://tempuri.org/DataImportDomainService/PrepareImportResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/PrepareImportDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPrepareImport(int importId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the PrepareImport operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>Value of the invoke operation.</returns>
            int EndPrepareImport(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The change set to submit.</param>
            /// <param name="callback">The async callback to invoke on completion.</param>
            /// <param name="asyncState">Any additional state to store with the invocation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataImportDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DataImportDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataImportDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding Begin method.</param>
            /// <returns>The collection of change set entries accepted by the <see cref="DomainContext"/>.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
