namespace WorkBook.Server.Services.StorageProvider
{
    using System;

    /// <summary>
    /// Represents the typed <see cref="DomainContext"/> for the WorkBook-Server-Services-StorageProvider-StorageProviderDomainService DomainService.
    /// </summary>
    public sealed class StorageProviderDomainContext : System.ServiceModel.DomainServices.Client.DomainContext
    {
        /// <summary>
        /// Uses a relative service address, which WebDomainClient resolves against the address the
        /// application was loaded from. This constructor only works when the service is hosted
        /// beside the client.
        /// </summary>
        public StorageProviderDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IStorageProviderDomainServiceContract>(new System.Uri("WorkBook-Server-Services-StorageProvider-StorageProviderDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Use this constructor when the service lives at another address. The given URI is passed
        /// unchanged to WebDomainClient, so it may be absolute or relative.
        /// </summary>
        public StorageProviderDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IStorageProviderDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// The base DomainContext constructor calls CreateEntityContainer, so the entity sets exist
        /// before this constructor body runs. A custom DomainClient, such as a test double, can be
        /// passed in here.
        /// </summary>
        public StorageProviderDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="RichTextDraft"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RichTextDraft> RichTextDrafts
        {
            get
            {
                // Returns the same set instance on every call, because the container creates each
                // set once. This set was created with Edit only, so adding or removing drafts on
                // the client throws. Drafts are created and closed through CreateDraft and
                // CloseDraft instead.
                return base.EntityContainer.GetEntitySet<RichTextDraft>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FileType"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FileType> FileTypes
        {
            get
            {
                // The container registered file types with no allowed operations, so this set is
                // read-only on the client and any add, remove or edit throws.
                return base.EntityContainer.GetEntitySet<FileType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobFolderSetup"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobFolderSetup> JobFolderSetups
        {
            get
            {
                // Read-only on the client. Fill it by loading GetJobFolderSetupQuery. New folders
                // are made through NewJobFolders, not by adding entities here.
                return base.EntityContainer.GetEntitySet<JobFolderSetup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Ress> Resses
        {
            get
            {
                // Read-only on the client. Resource folders are changed through
                // MoveRessourceFolders rather than by editing these entities.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RichTextDocument"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RichTextDocument> RichTextDocuments
        {
            get
            {
                // This set allows Add and Edit but not Remove, so removing a rich-text document
                // from it throws. Documents can also be created on the server through
                // CreateNewRichTextDocument.
                return base.EntityContainer.GetEntitySet<RichTextDocument>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RichTextStorageLog"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RichTextStorageLog> RichTextStorageLogs
        {
            get
            {
                // Read-only on the client. New log rows come from the server through
                // RichTextLogEntry.
                return base.EntityContainer.GetEntitySet<RichTextStorageLog>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DBStorageProvider"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DBStorageProvider> DBStorageProviders
        {
            get
            {
                // This set allows every operation, so added, edited and removed providers are all
                // sent by SubmitChanges.
                return base.EntityContainer.GetEntitySet<DBStorageProvider>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DBStorageProviderSetting"/> entities that can be queried using the <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DBStorageProviderSetting> DBStorageProviderSettings
        {
            get
            {
                // This set allows every operation, like the provider set.
                return base.EntityContainer.GetEntitySet<DBStorageProviderSetting>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="RichTextDraft"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> to query <see cref="RichTextDraft"/> entities.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<RichTextDraft> GetDraftsQuery()
        {
            // ValidateMethod checks the call against the validation rules on the operation. If a
            // check fails, it throws before any query object is built or a request is sent.
            this.ValidateMethod("GetDraftsQuery", null);
            // The two flags mark the query as having no side effects, which lets it go as an HTTP
            // GET and matches WebGet on the contract. They also make it composable, so Where,
            // OrderBy, Skip and Take added by the caller are sent to the server and applied there.
            // The query name must match the server operation exactly.
            return base.CreateQuery<RichTextDraft>("GetDrafts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="FileType"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> to query <see cref="FileType"/> entities.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FileType> GetFileTypesQuery()
        {
            this.ValidateMethod("GetFileTypesQuery", null);
            // Takes no parameters and is composable, so any filtering is done by composing onto
            // the returned query.
            return base.CreateQuery<FileType>("GetFileTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="JobFolderSetup"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> to query <see cref="JobFolderSetup"/> entities.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobFolderSetup> GetJobFolderSetupQuery(int jobId)
        {
            // The dictionary keys travel as parameter names. Each key must match the server
            // method's parameter name exactly, or the call fails.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobFolderSetupQuery", parameters);
            // Results merge into JobFolderSetups when the query is loaded through Load. Entities
            // that are already loaded are refreshed according to the LoadBehavior passed to Load.
            return base.CreateQuery<JobFolderSetup>("GetJobFolderSetup", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> to query <see cref="Ress"/> entities.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessourceByIdQuery(int ressourceId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key keeps the server's parameter spelling. Changing it here alone breaks the
            // binding.
            parameters.Add("ressourceId", ressourceId);
            this.ValidateMethod("GetRessourceByIdQuery", parameters);
            return base.CreateQuery<Ress>("GetRessourceById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="RichTextDocument"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> to query <see cref="RichTextDocument"/> entities.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<RichTextDocument> GetRichTextDocumentsQuery(int refType, int refId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // refType and refId are sent as a pair to select the documents of one referenced
            // object. The same pair appears in DoTheFileExists, DuplicateRichText and
            // CopyRichTextToDocumentStorage.
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("GetRichTextDocumentsQuery", parameters);
            return base.CreateQuery<RichTextDocument>("GetRichTextDocuments", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="RichTextStorageLog"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> to query <see cref="RichTextStorageLog"/> entities.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<RichTextStorageLog> GetRichTextLogQuery(int richTextStorageId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Loads log rows for one rich-text storage id. The id is the same value that
            // RichTextLogEntry takes.
            parameters.Add("richTextStorageId", richTextStorageId);
            this.ValidateMethod("GetRichTextLogQuery", parameters);
            return base.CreateQuery<RichTextStorageLog>("GetRichTextLog", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="DBStorageProvider"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> to query <see cref="DBStorageProvider"/> entities.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DBStorageProvider> GetStorageProvidersQuery()
        {
            this.ValidateMethod("GetStorageProvidersQuery", null);
            // Without parameters this loads every provider the server returns. Narrow the result
            // by composing onto the query.
            return base.CreateQuery<DBStorageProvider>("GetStorageProviders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="DBStorageProviderSetting"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery{TEntity}"/> to query <see cref="DBStorageProviderSetting"/> entities.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DBStorageProviderSetting> GetStorageProviderSettingsQuery()
        {
            this.ValidateMethod("GetStorageProviderSettingsQuery", null);
            // Loads settings for all providers at once. Relate them to providers on the client
            // after both sets are loaded.
            return base.CreateQuery<DBStorageProviderSetting>("GetStorageProviderSettings", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ChangeProjectFolder operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ChangeProjectFolder(int projectId, string newProjectFolderName, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // Each Invoke method has two overloads. This one takes a callback and user state,
            // which are handed to the completed operation. The other passes null for both and
            // leaves the caller to watch Completed on the returned object.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("projectId", projectId);
            parameters.Add("newProjectFolderName", newProjectFolderName);
            this.ValidateMethod("ChangeProjectFolder", parameters);
            // The true argument marks the operation as having side effects, so it is sent as a
            // POST. typeof(void) means the completed operation carries no value.
            return this.InvokeOperation("ChangeProjectFolder", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ChangeProjectFolder operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ChangeProjectFolder(int projectId, string newProjectFolderName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("projectId", projectId);
            parameters.Add("newProjectFolderName", newProjectFolderName);
            this.ValidateMethod("ChangeProjectFolder", parameters);
            // Passes null callback and user state. Completion and errors must be read from the
            // returned InvokeOperation, through Completed, HasError and Error. An error left
            // unhandled there is rethrown by the framework.
            return this.InvokeOperation("ChangeProjectFolder", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CleanFileName operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> CleanFileName(string filename, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("filename", filename);
            this.ValidateMethod("CleanFileName", parameters);
            // The typed overload returns InvokeOperation<string>. Value is only meaningful after
            // completion without error.
            return this.InvokeOperation<string>("CleanFileName", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CleanFileName operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> CleanFileName(string filename)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("filename", filename);
            this.ValidateMethod("CleanFileName", parameters);
            // The non-generic InvokeOperation call creates the typed operation from the given
            // return type. That is why this cast to InvokeOperation<string> holds. If the typeof
            // argument and the cast disagree, it throws InvalidCastException.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("CleanFileName", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CloseDraft operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CloseDraft(int draftId, bool saveToStorageProvider, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("draftId", draftId);
            // The boolean is sent as given. What the server does with a false value is decided
            // there.
            parameters.Add("saveToStorageProvider", saveToStorageProvider);
            this.ValidateMethod("CloseDraft", parameters);
            return this.InvokeOperation("CloseDraft", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CloseDraft operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CloseDraft(int draftId, bool saveToStorageProvider)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("draftId", draftId);
            // Keep the key names the same as in the callback overload. Both overloads must
            // describe the same server signature.
            parameters.Add("saveToStorageProvider", saveToStorageProvider);
            this.ValidateMethod("CloseDraft", parameters);
            return this.InvokeOperation("CloseDraft", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="byte"/>[].
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is serialized whole into the request, so large arrays make large
            // requests. The converted bytes come back in Value.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="byte"/>[].
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Cast to the byte-array operation type, which must match the typeof(byte[]) argument.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Same input as ConvertTextBytesToUTF8, but the server returns the decoded text
            // instead of bytes.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Value is a string once the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CopyAttachmentsToTaskFolder operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CopyAttachmentsToTaskFolder(int mailImportId, int taskId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are sent as plain integers. No check on the client rejects zero or negative
            // ids, so only validation on the server or in ValidateMethod does.
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("CopyAttachmentsToTaskFolder", parameters);
            // Returns nothing. Success is only known from the completed operation having no error.
            return this.InvokeOperation("CopyAttachmentsToTaskFolder", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyAttachmentsToTaskFolder operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CopyAttachmentsToTaskFolder(int mailImportId, int taskId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("CopyAttachmentsToTaskFolder", parameters);
            return this.InvokeOperation("CopyAttachmentsToTaskFolder", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CopyMailToDocumentStorage operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CopyMailToDocumentStorage(int mailImportId, int storageProviderId, int refTypeId, int refId, System.Nullable<int> jobFolderId, string mailFileName, bool saveAttachments, string attachmentsPrefix, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Eight parameters, all needed by the server signature. The order and names must match
            // the contract method BeginCopyMailToDocumentStorage.
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("refTypeId", refTypeId);
            parameters.Add("refId", refId);
            // jobFolderId is nullable. A null value is sent as null rather than as zero, so the
            // server can tell "no folder" apart from folder id 0.
            parameters.Add("jobFolderId", jobFolderId);
            parameters.Add("mailFileName", mailFileName);
            parameters.Add("saveAttachments", saveAttachments);
            parameters.Add("attachmentsPrefix", attachmentsPrefix);
            this.ValidateMethod("CopyMailToDocumentStorage", parameters);
            // The callback receives the operation. Check HasError before treating the copy as
            // done, and call MarkErrorAsHandled to stop the framework from rethrowing the error.
            return this.InvokeOperation("CopyMailToDocumentStorage", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyMailToDocumentStorage operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CopyMailToDocumentStorage(int mailImportId, int storageProviderId, int refTypeId, int refId, System.Nullable<int> jobFolderId, string mailFileName, bool saveAttachments, string attachmentsPrefix)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("mailImportId", mailImportId);
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("refTypeId", refTypeId);
            parameters.Add("refId", refId);
            parameters.Add("jobFolderId", jobFolderId);
            parameters.Add("mailFileName", mailFileName);
            parameters.Add("saveAttachments", saveAttachments);
            parameters.Add("attachmentsPrefix", attachmentsPrefix);
            this.ValidateMethod("CopyMailToDocumentStorage", parameters);
            // Same request as the callback overload. Only completion handling differs.
            return this.InvokeOperation("CopyMailToDocumentStorage", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CopyRichTextToDocumentStorage operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CopyRichTextToDocumentStorage(int targetStorageProviderId, int refType, int refId, string fileName, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The target provider is chosen by id. The text to copy is selected by the refType and
            // refId pair.
            parameters.Add("targetStorageProviderId", targetStorageProviderId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("fileName", fileName);
            this.ValidateMethod("CopyRichTextToDocumentStorage", parameters);
            return this.InvokeOperation("CopyRichTextToDocumentStorage", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyRichTextToDocumentStorage operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CopyRichTextToDocumentStorage(int targetStorageProviderId, int refType, int refId, string fileName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("targetStorageProviderId", targetStorageProviderId);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("fileName", fileName);
            this.ValidateMethod("CopyRichTextToDocumentStorage", parameters);
            // No value is returned. Read failures from the operation's Error.
            return this.InvokeOperation("CopyRichTextToDocumentStorage", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CreateDraft operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="int"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CreateDraft(int storageProviderId, string storageProviderFilename, string title, string iconPath, System.Nullable<int> richTextStorageId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // richTextStorageId is nullable, so a draft can be created without a link to stored
            // rich text. In that case null is sent.
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("storageProviderFilename", storageProviderFilename);
            parameters.Add("title", title);
            parameters.Add("iconPath", iconPath);
            parameters.Add("richTextStorageId", richTextStorageId);
            this.ValidateMethod("CreateDraft", parameters);
            // The integer in Value is the server's result, and it is only valid after success.
            // Reading Value of a failed operation gives default(int), which is 0.
            return this.InvokeOperation<int>("CreateDraft", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateDraft operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="int"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CreateDraft(int storageProviderId, string storageProviderFilename, string title, string iconPath, System.Nullable<int> richTextStorageId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("storageProviderFilename", storageProviderFilename);
            parameters.Add("title", title);
            parameters.Add("iconPath", iconPath);
            parameters.Add("richTextStorageId", richTextStorageId);
            this.ValidateMethod("CreateDraft", parameters);
            // The cast matches typeof(int). Value stays 0 until the operation completes.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("CreateDraft", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CreateNewRichTextDocument operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="RichTextDocument"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<RichTextDocument> CreateNewRichTextDocument(int refType, int refId, byte[] documentData, string plainText, bool htmlCopy, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<RichTextDocument>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // documentData and plainText are sent together in one request. The whole byte array
            // adds to the request size.
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("documentData", documentData);
            parameters.Add("plainText", plainText);
            parameters.Add("htmlCopy", htmlCopy);
            this.ValidateMethod("CreateNewRichTextDocument", parameters);
            // The returned RichTextDocument arrives as the operation's value. It is not attached
            // to the RichTextDocuments set by this call.
            return this.InvokeOperation<RichTextDocument>("CreateNewRichTextDocument", typeof(RichTextDocument), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateNewRichTextDocument operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="RichTextDocument"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<RichTextDocument> CreateNewRichTextDocument(int refType, int refId, byte[] documentData, string plainText, bool htmlCopy)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("documentData", documentData);
            parameters.Add("plainText", plainText);
            parameters.Add("htmlCopy", htmlCopy);
            this.ValidateMethod("CreateNewRichTextDocument", parameters);
            // The cast matches typeof(RichTextDocument). Value is null until successful
            // completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<RichTextDocument>)(this.InvokeOperation("CreateNewRichTextDocument", typeof(RichTextDocument), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DoTheFileExists operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="bool"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> DoTheFileExists(int refType, int refId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Asks about the file that belongs to one refType and refId pair. Value is false both
            // before completion and after a failure, so check HasError first.
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("DoTheFileExists", parameters);
            return this.InvokeOperation<bool>("DoTheFileExists", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DoTheFileExists operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="bool"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> DoTheFileExists(int refType, int refId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("DoTheFileExists", parameters);
            // Read Value only after IsComplete and when HasError is false. A failed call also
            // reads as false.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(this.InvokeOperation("DoTheFileExists", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DuplicateRichText operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="bool"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> DuplicateRichText(int refType, int refId, int toRefType, int toRefId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The source pair comes first and the target pair second. Swapping them swaps the
            // direction of the copy.
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("toRefType", toRefType);
            parameters.Add("toRefId", toRefId);
            this.ValidateMethod("DuplicateRichText", parameters);
            // The boolean result is the server's answer. A false value and a failure are told
            // apart only by HasError.
            return this.InvokeOperation<bool>("DuplicateRichText", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DuplicateRichText operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="bool"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> DuplicateRichText(int refType, int refId, int toRefType, int toRefId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            parameters.Add("toRefType", toRefType);
            parameters.Add("toRefId", toRefId);
            this.ValidateMethod("DuplicateRichText", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(this.InvokeOperation("DuplicateRichText", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // throwException is passed to the server. With true, failures come back as an error on
            // the operation instead of a returned value.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Value is null until completion, and it is also null when the operation fails.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Same as GetBasicSetting, but scoped by compId.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Returns the text of one message id in Value.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Same as GetMessageByID, with an explicit lcid for the language of the text.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Reads one setting, picked by settingId, for one resource.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobFolderNameCleanup operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> JobFolderNameCleanup(int jobId, string folderName, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Sends a proposed folder name and gets back the name as the server adjusts it for the
            // job. Use the returned value, not the input.
            parameters.Add("jobId", jobId);
            parameters.Add("folderName", folderName);
            this.ValidateMethod("JobFolderNameCleanup", parameters);
            return this.InvokeOperation<string>("JobFolderNameCleanup", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobFolderNameCleanup operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="string"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> JobFolderNameCleanup(int jobId, string folderName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("folderName", folderName);
            this.ValidateMethod("JobFolderNameCleanup", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("JobFolderNameCleanup", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobUsingProjectFolder operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="bool"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> JobUsingProjectFolder(int jobId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Value tells whether the job uses its project's folder. It is false on failure, so
            // check HasError.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobUsingProjectFolder", parameters);
            return this.InvokeOperation<bool>("JobUsingProjectFolder", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobUsingProjectFolder operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="bool"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> JobUsingProjectFolder(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobUsingProjectFolder", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(this.InvokeOperation("JobUsingProjectFolder", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the LockDocument operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="LockDocumentResult"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<LockDocumentResult> LockDocument(int storageProviderId, string filename, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<LockDocumentResult>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The provider id and file name together identify the file. Release the file with
            // UnlockDocument, using the same pair.
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("filename", filename);
            this.ValidateMethod("LockDocument", parameters);
            // The outcome is reported in the LockDocumentResult returned in Value, not only
            // through success or failure.
            return this.InvokeOperation<LockDocumentResult>("LockDocument", typeof(LockDocumentResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the LockDocument operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="LockDocumentResult"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<LockDocumentResult> LockDocument(int storageProviderId, string filename)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("filename", filename);
            this.ValidateMethod("LockDocument", parameters);
            // Value is null until the operation completes without error.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<LockDocumentResult>)(this.InvokeOperation("LockDocument", typeof(LockDocumentResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MoveJobFolders operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MoveJobFolders(int jobid, string newJobFolderExtra, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The parameter key is "jobid", all in lower case, because it must equal the server
            // parameter name. Other operations use "jobId".
            parameters.Add("jobid", jobid);
            parameters.Add("newJobFolderExtra", newJobFolderExtra);
            this.ValidateMethod("MoveJobFolders", parameters);
            return this.InvokeOperation("MoveJobFolders", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MoveJobFolders operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MoveJobFolders(int jobid, string newJobFolderExtra)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Keep "jobid" as spelled. Only an exact key match binds on the server.
            parameters.Add("jobid", jobid);
            parameters.Add("newJobFolderExtra", newJobFolderExtra);
            this.ValidateMethod("MoveJobFolders", parameters);
            return this.InvokeOperation("MoveJobFolders", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the MovePorjectFolder operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MovePorjectFolder(int jobId, int newProjectId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The operation name "MovePorjectFolder" is the server's operation name and must be
            // kept letter for letter in the string, the method and the contract.
            parameters.Add("jobId", jobId);
            parameters.Add("newProjectId", newProjectId);
            this.ValidateMethod("MovePorjectFolder", parameters);
            // Takes a job id and a target project id. Nothing is returned.
            return this.InvokeOperation("MovePorjectFolder", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MovePorjectFolder operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MovePorjectFolder(int jobId, int newProjectId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("newProjectId", newProjectId);
            this.ValidateMethod("MovePorjectFolder", parameters);
            return this.InvokeOperation("MovePorjectFolder", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the MoveRessourceFolders operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MoveRessourceFolders(int ressourceId, string newRessFolder, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "ressourceId" follows the server's parameter spelling and must stay as it is.
            parameters.Add("ressourceId", ressourceId);
            parameters.Add("newRessFolder", newRessFolder);
            this.ValidateMethod("MoveRessourceFolders", parameters);
            return this.InvokeOperation("MoveRessourceFolders", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MoveRessourceFolders operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MoveRessourceFolders(int ressourceId, string newRessFolder)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressourceId", ressourceId);
            parameters.Add("newRessFolder", newRessFolder);
            this.ValidateMethod("MoveRessourceFolders", parameters);
            return this.InvokeOperation("MoveRessourceFolders", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the NewJobFolders operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation NewJobFolders(System.Collections.Generic.IEnumerable<int> jobfolderIds, int jobId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The id sequence is serialized as given. An empty sequence is still sent. A lazy
            // enumerable is enumerated during serialization, so later changes to its source do not
            // reach the server.
            parameters.Add("jobfolderIds", jobfolderIds);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("NewJobFolders", parameters);
            return this.InvokeOperation("NewJobFolders", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the NewJobFolders operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation NewJobFolders(System.Collections.Generic.IEnumerable<int> jobfolderIds, int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobfolderIds", jobfolderIds);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("NewJobFolders", parameters);
            // Same as the callback overload. Only completion handling differs.
            return this.InvokeOperation("NewJobFolders", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the RichTextEditorConfigured operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="bool"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> RichTextEditorConfigured(bool throwMessage, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // throwMessage is forwarded. With true, an unconfigured editor is reported as an
            // operation error instead of a false Value.
            parameters.Add("throwMessage", throwMessage);
            this.ValidateMethod("RichTextEditorConfigured", parameters);
            return this.InvokeOperation<bool>("RichTextEditorConfigured", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RichTextEditorConfigured operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="bool"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> RichTextEditorConfigured(bool throwMessage)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("throwMessage", throwMessage);
            this.ValidateMethod("RichTextEditorConfigured", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(this.InvokeOperation("RichTextEditorConfigured", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RichTextLogEntry operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="System.Nullable{int}"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> RichTextLogEntry(int richTextStorageId, int logActionId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Adds one log row for the given storage id and action id.
            parameters.Add("richTextStorageId", richTextStorageId);
            parameters.Add("logActionId", logActionId);
            this.ValidateMethod("RichTextLogEntry", parameters);
            // The result is a nullable int. Null is a possible successful value, not only the
            // pre-completion state, so check HasError to tell the cases apart.
            return this.InvokeOperation<System.Nullable<int>>("RichTextLogEntry", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RichTextLogEntry operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> where the TValue is <see cref="System.Nullable{int}"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> RichTextLogEntry(int richTextStorageId, int logActionId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("richTextStorageId", richTextStorageId);
            parameters.Add("logActionId", logActionId);
            this.ValidateMethod("RichTextLogEntry", parameters);
            // The cast must use Nullable<int>, matching the typeof argument. A cast to
            // InvokeOperation<int> would throw.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("RichTextLogEntry", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UnlockDocument operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation UnlockDocument(int storageProviderId, string filename, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Pass the same provider id and file name that were used for LockDocument.
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("filename", filename);
            this.ValidateMethod("UnlockDocument", parameters);
            // Returns nothing. Whether the unlock took effect is only known from the absence of an
            // error.
            return this.InvokeOperation("UnlockDocument", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UnlockDocument operation.
        /// </summary>
        /// <returns>
        /// An <see cref="InvokeOperation"/>.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation UnlockDocument(int storageProviderId, string filename)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("filename", filename);
            this.ValidateMethod("UnlockDocument", parameters);
            return this.InvokeOperation("UnlockDocument", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Called once by the base constructor. The container returned here fixes which entity
        /// types this context can hold and what may be done to them.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            return new StorageProviderDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the client contract exposed by the WorkBook-Server-Services-StorageProvider-StorageProviderDomainService DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IStorageProviderDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous operation to invoke the ChangeProjectFolder operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/ChangeProjectFolder", ReplyAction="http://tempuri.org/StorageProviderDomainService/ChangeProjectFolderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/ChangeProjectFolderDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangeProjectFolder(int projectId, string newProjectFolderName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the ChangeProjectFolder operation.
            /// </summary>
            void EndChangeProjectFolder(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the CleanFileName operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/CleanFileName", ReplyAction="http://tempuri.org/StorageProviderDomainService/CleanFileNameResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/CleanFileNameDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCleanFileName(string filename, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the CleanFileName operation.
            /// </summary>
            string EndCleanFileName(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the CloseDraft operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/CloseDraft", ReplyAction="http://tempuri.org/StorageProviderDomainService/CloseDraftResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/CloseDraftDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCloseDraft(int draftId, bool saveToStorageProvider, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the CloseDraft operation.
            /// </summary>
            void EndCloseDraft(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the ConvertTextBytesToUTF8 operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/StorageProviderDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the ConvertTextBytesToUTF8 operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the ConvertTextBytesToUTF8String operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/StorageProviderDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the CopyAttachmentsToTaskFolder operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/CopyAttachmentsToTaskFolder", ReplyAction="http://tempuri.org/StorageProviderDomainService/CopyAttachmentsToTaskFolderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/CopyAttachmentsToTaskFolderDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyAttachmentsToTaskFolder(int mailImportId, int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the CopyAttachmentsToTaskFolder operation.
            /// </summary>
            void EndCopyAttachmentsToTaskFolder(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the CopyMailToDocumentStorage operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/CopyMailToDocumentStorage", ReplyAction="http://tempuri.org/StorageProviderDomainService/CopyMailToDocumentStorageResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/CopyMailToDocumentStorageDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyMailToDocumentStorage(int mailImportId, int storageProviderId, int refTypeId, int refId, System.Nullable<int> jobFolderId, string mailFileName, bool saveAttachments, string attachmentsPrefix, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the CopyMailToDocumentStorage operation.
            /// </summary>
            void EndCopyMailToDocumentStorage(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the CopyRichTextToDocumentStorage operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/CopyRichTextToDocumentStorage", ReplyAction="http://tempuri.org/StorageProviderDomainService/CopyRichTextToDocumentStorageResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/CopyRichTextToDocumentStorageDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyRichTextToDocumentStorage(int targetStorageProviderId, int refType, int refId, string fileName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the CopyRichTextToDocumentStorage operation.
            /// </summary>
            void EndCopyRichTextToDocumentStorage(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the CreateDraft operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/CreateDraft", ReplyAction="http://tempuri.org/StorageProviderDomainService/CreateDraftResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/CreateDraftDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateDraft(int storageProviderId, string storageProviderFilename, string title, string iconPath, System.Nullable<int> richTextStorageId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the CreateDraft operation.
            /// </summary>
            int EndCreateDraft(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the CreateNewRichTextDocument operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/CreateNewRichTextDocument", ReplyAction="http://tempuri.org/StorageProviderDomainService/CreateNewRichTextDocumentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/CreateNewRichTextDocumentDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewRichTextDocument(int refType, int refId, byte[] documentData, string plainText, bool htmlCopy, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the CreateNewRichTextDocument operation.
            /// </summary>
            RichTextDocument EndCreateNewRichTextDocument(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the DoTheFileExists operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/DoTheFileExists", ReplyAction="http://tempuri.org/StorageProviderDomainService/DoTheFileExistsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/DoTheFileExistsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoTheFileExists(int refType, int refId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the DoTheFileExists operation.
            /// </summary>
            bool EndDoTheFileExists(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the DuplicateRichText operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/DuplicateRichText", ReplyAction="http://tempuri.org/StorageProviderDomainService/DuplicateRichTextResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/DuplicateRichTextDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDuplicateRichText(int refType, int refId, int toRefType, int toRefId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the DuplicateRichText operation.
            /// </summary>
            bool EndDuplicateRichText(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetBasicSetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetCompanySetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetCompanySetting operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetDrafts operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetDrafts", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetDraftsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetDraftsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDrafts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetDrafts operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RichTextDraft> EndGetDrafts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetFileTypes operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetFileTypes", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetFileTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetFileTypesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFileTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetFileTypes operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<FileType> EndGetFileTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetJobFolderSetup operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetJobFolderSetup", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetJobFolderSetupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetJobFolderSetupDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobFolderSetup(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetJobFolderSetup operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFolderSetup> EndGetJobFolderSetup(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetMessageByID operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetMessageByID", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetMessageByIDDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetMessageByID operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetMessageByIDWithLcid operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetMessageByIDWithLcid operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetResourceSetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetResourceSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetResourceSetting operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetRessourceById operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetRessourceById", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetRessourceByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetRessourceByIdDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessourceById(int ressourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetRessourceById operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessourceById(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetRichTextDocuments operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetRichTextDocuments", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetRichTextDocumentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetRichTextDocumentsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRichTextDocuments(int refType, int refId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetRichTextDocuments operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RichTextDocument> EndGetRichTextDocuments(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetRichTextLog operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetRichTextLog", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetRichTextLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetRichTextLogDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRichTextLog(int richTextStorageId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetRichTextLog operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RichTextStorageLog> EndGetRichTextLog(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetStorageProviders operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetStorageProviders", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetStorageProvidersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetStorageProvidersDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetStorageProviders(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetStorageProviders operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DBStorageProvider> EndGetStorageProviders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the GetStorageProviderSettings operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/GetStorageProviderSettings", ReplyAction="http://tempuri.org/StorageProviderDomainService/GetStorageProviderSettingsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/GetStorageProviderSetting" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetStorageProviderSettings(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the GetStorageProviderSettings operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DBStorageProviderSetting> EndGetStorageProviderSettings(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the JobFolderNameCleanup operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/JobFolderNameCleanup", ReplyAction="http://tempuri.org/StorageProviderDomainService/JobFolderNameCleanupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/JobFolderNameCleanupDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobFolderNameCleanup(int jobId, string folderName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the JobFolderNameCleanup operation.
            /// </summary>
            string EndJobFolderNameCleanup(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the JobUsingProjectFolder operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/JobUsingProjectFolder", ReplyAction="http://tempuri.org/StorageProviderDomainService/JobUsingProjectFolderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/JobUsingProjectFolderDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobUsingProjectFolder(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the JobUsingProjectFolder operation.
            /// </summary>
            bool EndJobUsingProjectFolder(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the LockDocument operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/LockDocument", ReplyAction="http://tempuri.org/StorageProviderDomainService/LockDocumentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/LockDocumentDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLockDocument(int storageProviderId, string filename, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the LockDocument operation.
            /// </summary>
            LockDocumentResult EndLockDocument(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the MoveJobFolders operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/MoveJobFolders", ReplyAction="http://tempuri.org/StorageProviderDomainService/MoveJobFoldersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/MoveJobFoldersDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMoveJobFolders(int jobid, string newJobFolderExtra, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the MoveJobFolders operation.
            /// </summary>
            void EndMoveJobFolders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the MovePorjectFolder operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/MovePorjectFolder", ReplyAction="http://tempuri.org/StorageProviderDomainService/MovePorjectFolderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/MovePorjectFolderDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMovePorjectFolder(int jobId, int newProjectId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the MovePorjectFolder operation.
            /// </summary>
            void EndMovePorjectFolder(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the MoveRessourceFolders operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/MoveRessourceFolders", ReplyAction="http://tempuri.org/StorageProviderDomainService/MoveRessourceFoldersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/MoveRessourceFolders" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMoveRessourceFolders(int ressourceId, string newRessFolder, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the MoveRessourceFolders operation.
            /// </summary>
            void EndMoveRessourceFolders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the NewJobFolders operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/NewJobFolders", ReplyAction="http://tempuri.org/StorageProviderDomainService/NewJobFoldersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/NewJobFoldersDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNewJobFolders(System.Collections.Generic.IEnumerable<int> jobfolderIds, int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the NewJobFolders operation.
            /// </summary>
            void EndNewJobFolders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the RichTextEditorConfigured operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/RichTextEditorConfigured", ReplyAction="http://tempuri.org/StorageProviderDomainService/RichTextEditorConfiguredResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/RichTextEditorConfiguredDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRichTextEditorConfigured(bool throwMessage, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the RichTextEditorConfigured operation.
            /// </summary>
            bool EndRichTextEditorConfigured(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the RichTextLogEntry operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/RichTextLogEntry", ReplyAction="http://tempuri.org/StorageProviderDomainService/RichTextLogEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/RichTextLogEntryDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRichTextLogEntry(int richTextStorageId, int logActionId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the RichTextLogEntry operation.
            /// </summary>
            System.Nullable<int> EndRichTextLogEntry(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the UnlockDocument operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/UnlockDocument", ReplyAction="http://tempuri.org/StorageProviderDomainService/UnlockDocumentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/UnlockDocumentDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUnlockDocument(int storageProviderId, string filename, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the UnlockDocument operation.
            /// </summary>
            void EndUnlockDocument(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the SubmitChanges operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StorageProviderDomainService/SubmitChanges", ReplyAction="http://tempuri.org/StorageProviderDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/StorageProviderDomainService/SubmitChangesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the SubmitChanges operation.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Declares every entity type the context can track, each with the operations the client
        /// may perform on it. An entity type missing here cannot be loaded into this context.
        /// </summary>
        internal sealed class StorageProviderDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {
            /// <summary>
            /// Each set is created once, here. GetEntitySet on the container returns these
            /// instances.
            /// </summary>
            public StorageProviderDomainContextEntityContainer()
            {
                // All means add, edit and remove are allowed, and each kind of change is sent by
                // SubmitChanges.
                this.CreateEntitySet<DBStorageProvider>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<DBStorageProviderSetting>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // None makes the set read-only. It can still be filled by loads, but any local
                // add, edit or remove throws InvalidOperationException.
                this.CreateEntitySet<FileType>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobFolderSetup>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // LogEmp is registered here but has no property on the context. Reach its set
                // through EntityContainer.GetEntitySet<LogEmp>(). It is read-only.
                this.CreateEntitySet<LogEmp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Ress>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Add and Edit only. Remove is not included, so removing a document throws.
                this.CreateEntitySet<RichTextDocument>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit));
                // Edit only. Existing drafts may be changed and submitted, but adding or removing
                // drafts throws.
                this.CreateEntitySet<RichTextDraft>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Read-only. Log rows are written on the server through RichTextLogEntry.
                this.CreateEntitySet<RichTextStorageLog>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
