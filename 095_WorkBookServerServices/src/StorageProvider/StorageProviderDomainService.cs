using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.IO;
using System.ServiceModel.DomainServices.Hosting;
using WorkBook.Server.Helpers;
using WorkBook.StorageProvider.Base;
using WorkBook.StorageProvider;
// using WorkBook.Globalization; (namespace held by no part)
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
// using Microsoft.WindowsAzure.ServiceRuntime; (namespace held by no part)
using WorkBook.Utility;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace WorkBook.Server.Services.StorageProvider
{
    [EnableClientAccess(), RequiresAuthentication]
    public partial class StorageProviderDomainService : WorkBookDomainService<StorageProviderDataClassesDataContext>
    {

        /// <summary>
        /// Client query readable by Employee or Portal roles, while the provider and setting change
        /// methods below require the Employee role.
        /// </summary>
        [RequiresRole(new string[] { "Employee", "Portal" })]
        public IQueryable<DBStorageProvider> GetStorageProviders()
        {
            // Each provider's settings are eager-loaded with it; LINQ to SQL accepts LoadOptions
            // only before the context has returned query results, so this must stay ahead of any
            // other query on the same DataContext.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<DBStorageProvider>(x => x.DBStorageProviderSettings);
            this.DataContext.LoadOptions = loadOptions;

            return this.DataContext.DBStorageProviders;
        }

        [RequiresRole("Employee")]
        public void UpdateStorageProvider(DBStorageProvider entity)
        {
            // Attaching with the original taken from the RIA change set marks the entity as
            // modified against its old values; nothing is written until the context submits.
            this.DataContext.DBStorageProviders.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        [RequiresRole("Employee")]
        public void InsertStorageProvider(DBStorageProvider entity)
        {
            // Only queued here; the row is written when the context submits the change set.
            this.DataContext.DBStorageProviders.InsertOnSubmit(entity);
        }

        [RequiresRole("Employee")]
        public void DeleteStorageProvider(DBStorageProvider entity)
        {
            this.DataContext.DBStorageProviders.DeleteOnSubmit(entity);
        }

        [RequiresRole(new string[] { "Employee", "Portal" })]
        public IQueryable<DBStorageProviderSetting> GetStorageProviderSettings()
        {
            return DataContext.DBStorageProviderSettings;
        }

        [RequiresRole("Employee")]
        public void UpdateStorageProviderSetting(DBStorageProviderSetting entity)
        {
            this.DataContext.DBStorageProviderSettings.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        [RequiresRole("Employee")]
        public void InsertStorageProviderSetting(DBStorageProviderSetting entity)
        {
            this.DataContext.DBStorageProviderSettings.InsertOnSubmit(entity);
        }

        [RequiresRole("Employee")]
        public void DeleteStorageProviderSetting(DBStorageProviderSetting entity)
        {
            this.DataContext.DBStorageProviderSettings.DeleteOnSubmit(entity);
        }

        [RequiresRole(new string[] { "Employee", "Portal" })]
        public IQueryable<FileType> GetFileTypes()
        {
            return DataContext.FileTypes;
        }

        [RequiresRole(new string[] { "Employee", "Portal" })]
        public IQueryable<WorkBook.StorageProvider.StorageProviderInfo> GetStorageProviderInfos()
        {
            // The infos come from StorageManager rather than from this DataContext; AsQueryable
            // lets the in-memory list be exposed as a query.
            return WorkBook.StorageProvider.StorageManager.GetStorageProviderInfos().AsQueryable();
        }

        /// <summary>
        /// Renames the job's extra folder part and moves its folders on the providers to match; the
        /// new paths are not computed here but read back from GetJobFolderUncList after the job row
        /// is saved with the new value.
        /// </summary>
        [RequiresRole("Employee")]
        [Invoke]
        public void MoveJobFolders(int jobid, string newJobFolderExtra)
        {
            // Rejects separators and invalid path characters before anything changes in the
            // database or on a provider.
            ValidateFolderName(newJobFolderExtra);

            bool success = true;
            string message = null;

            // ToArray takes the old paths into memory before the job row changes.
            var oldFolders = DataContext.GetJobFolderUncList(jobid, false).ToArray();

            // Single throws when no job has this id, before any change is made.
            var currentJob = DataContext.Jobs.Single(x => x.JobID == jobid);

            var oldJobFolderExtra = currentJob.JobFolderDalratra;
            currentJob.JobFolderDalratra = newJobFolderExtra;
            // Submitted before the second read so the procedure computes the paths from the new
            // value.
            DataContext.SubmitChanges();

            var newFolders = DataContext.GetJobFolderUncList(jobid, false).ToArray();

            // Pairs old and new path by JobFolderId; a folder present in only one list is dropped
            // by the inner join. Example: folder 3 with old path A and new path B becomes one move
            // from A to B on the provider of the new entry.
            var foldersToMove = oldFolders.Join(newFolders, oldPath => oldPath.JobFolderId, newPath => newPath.JobFolderId,
                (oldPath, newPath) => new { oldUNC = oldPath.UNC, newUNC = newPath.UNC, storageProviderId = newPath.StorageProviderId});

            // Holds the anonymous entries as object, so the rollback loop reads them back through
            // dynamic.
            var movedFolders = new List<object>();
            foreach (var folder in foldersToMove)
            {
                var storageProvider = GetStorageProvider(folder.storageProviderId);
                // Folders whose old directory does not exist are skipped: nothing is moved and no
                // directory is made at the new path for them.
                if (storageProvider.DirectoryExist(folder.oldUNC).Value)
                {
                    // A directory already at the new path stops the loop; moving over it is not
                    // attempted.
                    if (storageProvider.DirectoryExist(folder.newUNC).Value)
                    {
                        success = false;
                        message = GetMessageByID(64243);
                        break;
                    }
                    else
                    {
                        var moveResult = storageProvider.MoveDirectory(folder.oldUNC, folder.newUNC);

                        // A move counts as failed when it reports an error or returns false; its
                        // error text goes under the message.
                        if (moveResult.HasError || !moveResult.Value)
                        {
                            success = false;
                            message = GetMessageByID(64244) + Environment.NewLine + moveResult.ErrorMessage;
                            break;
                        }
                        // Only completed moves are recorded, so the rollback touches nothing the
                        // loop did not move.
                        movedFolders.Add(folder);
                    }
                }
            }

            // Each recorded folder is moved from its new path back to its old one in the order it
            // was moved; a failed rollback adds to the message but does not stop the other
            // rollbacks.
            if (!success)
            {
                // dynamic binds the member reads and the GetStorageProvider call at run time on
                // the anonymous entries stored as object.
                foreach (dynamic folders in movedFolders)
                {
                    BaseStorageProvider storageProvider = GetStorageProvider(folders.storageProviderId);
                    Operation<bool> rollbackResult = storageProvider.MoveDirectory(folders.newUNC, folders.oldUNC);

                    if (rollbackResult.HasError || !rollbackResult.Value)
                    {
                        message += Environment.NewLine + Environment.NewLine + GetMessageByID(64245) + Environment.NewLine + rollbackResult.ErrorMessage;
                    }
                }

                // The job field is restored and saved so the database again yields the old paths
                // before the error reaches the client.
                currentJob.JobFolderDalratra = oldJobFolderExtra;
                DataContext.SubmitChanges();

                // The exception carries the move message and every rollback message collected
                // above.
                throw new WorkBookMessageException(message);
            }
        }

        /// <summary>
        /// Same steps as MoveJobFolders for a resource: RessFld is changed and saved,
        /// GetResourceFolderUncList gives the paths before and after, and folders are paired by
        /// FolderId.
        /// </summary>
        [RequiresRole("Employee")]
        [Invoke]
        public void MoveRessourceFolders(int ressourceId, string newRessFolder)
        {
            ValidateFolderName(newRessFolder);

            bool success = true;
            string message = null;

            // ToArray takes the old paths into memory before the resource row changes.
            var oldFolders = DataContext.GetResourceFolderUncList(ressourceId).ToArray();

            var currentRessourece = this.DataContext.Resses.Single(x => x.RessID == ressourceId);

            var oldRessFolder = currentRessourece.RessFld;
            currentRessourece.RessFld = newRessFolder;
            // Submitted before the second read so the procedure computes the paths from the new
            // RessFld.
            this.DataContext.SubmitChanges();

            var newFolders = this.DataContext.GetResourceFolderUncList(ressourceId).ToArray();

            var foldersToMove = oldFolders.Join(newFolders, oldPath => oldPath.FolderId, newPath => newPath.FolderId,
                (oldPath, newPath) => new { oldUNC = oldPath.UNC, newUNC = newPath.UNC, storageProviderId = newPath.StorageProviderId });

            var movedFolders = new List<object>();
            foreach (var folder in foldersToMove)
            {
                var storageProvider = GetStorageProvider(folder.storageProviderId);
                if (storageProvider.DirectoryExist(folder.oldUNC).Value)
                {
                    if (storageProvider.DirectoryExist(folder.newUNC).Value)
                    {
                        success = false;
                        message = GetMessageByID(64243);
                        break;
                    }
                    else
                    {
                        var moveResult = storageProvider.MoveDirectory(folder.oldUNC, folder.newUNC);

                        if (moveResult.HasError || !moveResult.Value)
                        {
                            success = false;
                            message = GetMessageByID(64244) + Environment.NewLine + moveResult.ErrorMessage;
                            break;
                        }
                        movedFolders.Add(folder);
                    }
                }
            }

            // Moves the recorded folders back, restores RessFld and saves it, then throws the
            // collected messages.
            if (!success)
            {
                foreach (dynamic folders in movedFolders)
                {
                    BaseStorageProvider storageProvider = GetStorageProvider(folders.storageProviderId);
                    Operation<bool> rollbackResult = storageProvider.MoveDirectory(folders.newUNC, folders.oldUNC);

                    if (rollbackResult.HasError || !rollbackResult.Value)
                    {
                        message += Environment.NewLine + Environment.NewLine + GetMessageByID(64245) + Environment.NewLine + rollbackResult.ErrorMessage;
                    }
                }

                currentRessourece.RessFld = oldRessFolder;
                DataContext.SubmitChanges();

                throw new WorkBookMessageException(message);
            }
        }

        /// <summary>Whether one of the job's folders lies under the job's project folder.</summary>
        [RequiresRole("Employee")]
        [Invoke]
        public bool JobUsingProjectFolder(int jobId)
        {
            // The ids are taken into memory so the next query sends them to the database as a
            // Contains list.
            var jobFolderIds = DataContext.GetJobFolderUncList(jobId, false).Select(x => x.JobFolderId).ToArray();
            return DataContext.JobFolderSetups.Any(x => jobFolderIds.Contains(x.JobFolderId) && x.UseProjectFolder);
        }

        /// <summary>
        /// The job's folders of those set-ups made where they do not exist yet: from the set-up's sub folder structure when
        /// it exists, else empty, as StorageProviderService makes a job's folders.
        /// </summary>
        [RequiresRole("Employee")]
        [Invoke]
        public void NewJobFolders(IEnumerable<int> jobfolderIds, int jobId)
        {
            // ToArray enumerates the requested ids once, so each folder test below runs against an
            // array.
            var ids = jobfolderIds.ToArray();
            // The procedure result is filtered in memory: only requested folders with a path and a
            // nonzero provider id are handled, the others are skipped without error.
            foreach (var folder in DataContext.GetJobFolderUncList(jobId, false).ToArray().Where(f => ids.Contains(f.JobFolderId) && !string.IsNullOrEmpty(f.UNC) && f.StorageProviderId != null && f.StorageProviderId != 0))
            {
                var provider = GetStorageProvider(folder.StorageProviderId);
                // Leading and trailing slashes and backslashes are removed, e.g. "\Jobs\123\"
                // becomes "Jobs\123".
                var path = folder.UNC.Trim('\\', '/');
                // An existing folder is left as it is, so calling again for the same ids creates
                // nothing new.
                if (provider.DirectoryExist(path).Value)
                    continue;
                // The template path is trimmed the same way; a null or empty path means no
                // template.
                var template = string.IsNullOrEmpty(folder.JobSubFolderStructurePath) ? null : folder.JobSubFolderStructurePath.Trim('\\', '/');
                if (template != null && provider.DirectoryExist(template).Value)
                {
                    // Copies the template structure to the job folder's path.
                    provider.CopyDirectory(template, path);
                }
                // When no template was copied, or the copy left no folder at the path, an empty
                // folder is made.
                if (!provider.DirectoryExist(path).Value)
                {
                    var createDirOp = provider.CreateDirectory(path, true, false);
                    // A failed create throws and stops the loop; folders handled before it stay
                    // created.
                    if (createDirOp.HasError)
                        throw new WorkBookMessageException(createDirOp.ErrorMessage);
                }
            }
        }

        /// <summary>The job moves to another project: its folders under the project folder move along, as MoveJobFolders moves them.</summary>
        [RequiresRole("Employee")]
        [Invoke]
        public void MovePorjectFolder(int jobId, int newProjectId)
        {
            // Single throws when no job has this id.
            var currentJob = DataContext.Jobs.Single(x => x.JobID == jobId);
            var oldProjectId = currentJob.ProjektID;
            // The change and its undo are lambdas over the loaded job, so MoveJobFoldersAlong can
            // apply and revert the project id without knowing which field drives the paths.
            MoveJobFoldersAlong(new[] { jobId }, () => currentJob.ProjektID = newProjectId, () => currentJob.ProjektID = oldProjectId);
        }

        /// <summary>The project's folder is renamed: the folders of its jobs under it move along.</summary>
        [RequiresRole("Employee")]
        [Invoke]
        public void ChangeProjectFolder(int projectId, string newProjectFolderName)
        {
            // Checked before the project row changes.
            ValidateFolderName(newProjectFolderName);
            // Single throws when no project has this id.
            var project = DataContext.GetTable<RessProjekter>().Single(x => x.ProjectId == projectId);
            var oldProjectFolder = project.ProjectFolder;
            // Every job of the project is taken; jobs whose paths do not change are filtered out
            // later in MoveJobFoldersAlong.
            var jobIds = DataContext.Jobs.Where(x => x.ProjektID == projectId).Select(x => x.JobID).ToArray();
            MoveJobFoldersAlong(jobIds, () => project.ProjectFolder = newProjectFolderName, () => project.ProjectFolder = oldProjectFolder);
        }

        /// <summary>
        /// The jobs' folders before and after the change are moved where their paths differ; on a failure the moved ones
        /// go back, the change is undone and the messages of MoveJobFolders are thrown.
        /// </summary>
        private void MoveJobFoldersAlong(int[] jobIds, Action change, Action undo)
        {
            // Old paths are keyed by job id and folder id; ToArray runs the procedure for each job
            // before the change is applied.
            var oldFolders = jobIds.SelectMany(id => DataContext.GetJobFolderUncList(id, false).ToArray().Select(f => new { id, f.JobFolderId, f.UNC })).ToArray();
            // The change is applied and saved so the procedure computes the new paths from it.
            change();
            DataContext.SubmitChanges();
            var newFolders = jobIds.SelectMany(id => DataContext.GetJobFolderUncList(id, false).ToArray().Select(f => new { id, f.JobFolderId, f.UNC, f.StorageProviderId })).ToArray();

            // The join key is an anonymous object of job id and folder id; anonymous types compare
            // by value, so the same folder id in two jobs stays apart. Pairs with equal paths are
            // dropped, since the existence check on the new path would otherwise find the folder
            // itself and fail. Example: job 7 folder 3 going from path A to B is one move, while a
            // job whose path stays A is dropped.
            var foldersToMove = oldFolders.Join(newFolders, o => new { o.id, o.JobFolderId }, n => new { n.id, n.JobFolderId },
                (o, n) => new { oldUNC = o.UNC, newUNC = n.UNC, storageProviderId = n.StorageProviderId }).Where(x => x.oldUNC != x.newUNC);

            string message = null;
            // Take(0).ToList makes an empty list of the same anonymous type, so the rollback reads
            // its fields with static typing instead of dynamic.
            var movedFolders = foldersToMove.Take(0).ToList();
            // foldersToMove is lazy and is evaluated here over the two in-memory arrays.
            foreach (var folder in foldersToMove)
            {
                var storageProvider = GetStorageProvider(folder.storageProviderId);
                // Folders whose old directory does not exist are skipped, as in MoveJobFolders.
                if (!storageProvider.DirectoryExist(folder.oldUNC).Value)
                    continue;
                if (storageProvider.DirectoryExist(folder.newUNC).Value)
                {
                    message = GetMessageByID(64243);
                    break;
                }
                var moveResult = storageProvider.MoveDirectory(folder.oldUNC, folder.newUNC);
                if (moveResult.HasError || !moveResult.Value)
                {
                    message = GetMessageByID(64244) + Environment.NewLine + moveResult.ErrorMessage;
                    break;
                }
                movedFolders.Add(folder);
            }

            // A set message is the only failure signal; there is no separate success flag here.
            if (message != null)
            {
                foreach (var folder in movedFolders)
                {
                    var rollbackResult = GetStorageProvider(folder.storageProviderId).MoveDirectory(folder.newUNC, folder.oldUNC);
                    if (rollbackResult.HasError || !rollbackResult.Value)
                    {
                        message += Environment.NewLine + Environment.NewLine + GetMessageByID(64245) + Environment.NewLine + rollbackResult.ErrorMessage;
                    }
                }
                // The undo is saved before throwing, so the procedure again yields the old paths.
                undo();
                DataContext.SubmitChanges();
                throw new WorkBookMessageException(message);
            }
        }

        /// <summary>
        /// Allows only a single folder name segment and expects a non-null name.
        /// </summary>
        private void ValidateFolderName(string folderName)
        {
            // Separators are tested first with their own message argument, as GetInvalidPathChars
            // does not contain them.
            if (folderName.Contains('\\') || folderName.Contains('/'))
            {
                throw new WorkBookMessageException(GetMessageByID(64247, "\\ or /"));
            }
            var invalidChars = Path.GetInvalidPathChars();
            // The first invalid character found becomes the message argument.
            foreach (var ch in invalidChars)
            {
                if (folderName.Contains(ch))
                {
                    throw new WorkBookMessageException(GetMessageByID(64247, ch));
                }
            }
        }

        public IQueryable<Ress> GetRessourceById(int ressourceId)
        {
            return DataContext.Resses.Where(x => x.RessID == ressourceId);
        }

        /// <summary>
        /// Reads the two rich text system values and reports whether both are usable; the outputs
        /// are assigned whenever the method returns, so callers passing throwException false must
        /// test the return value before using them.
        /// </summary>
        public bool GetSysValAndCheckConfig(out int providerId, out string basePath, bool throwException)
        {
            int tempProviderId;
            string tempBasePath = DataContext.GetSysVal("RichTextStorageProviderSubFolder");

            bool isConfigured = true;

            // The provider id is usable only when it parses, is nonzero and exists in
            // DBStorageProviders; when TryParse fails tempProviderId is left at 0.
            if (Int32.TryParse(DataContext.GetSysVal("RichTextStorageProviderId"), out tempProviderId))
            {
                if (tempProviderId == 0)
                {
                    isConfigured = false;
                }
                else if (!DataContext.DBStorageProviders.Any(x => x.StorageProviderId == tempProviderId))
                {
                    isConfigured = false;
                }
            }
            else
            {
                isConfigured = false;
            }

            // A whitespace-only sub folder counts as missing.
            if (string.IsNullOrWhiteSpace(tempBasePath))
            {
                isConfigured = false;
            }
            else
            {
                // Separators are trimmed at both ends, e.g. "\RichText\" becomes "RichText", so
                // Path.Combine later treats it as a relative folder instead of a rooted one.
                tempBasePath = tempBasePath.Trim(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            }

            // With throwException true the message with ID 64166 is thrown, carrying that ID as
            // its number.
            if (!isConfigured && throwException)
            {
                throw new WorkBookMessageException(GetMessageByID(64166), 64166);
            }

            // Assigned only after the possible throw, from the values read above.
            providerId = tempProviderId;
            basePath = tempBasePath;

            return isConfigured;
        }

        /// <summary>
        /// Client-callable check that discards the provider id and base path.
        /// </summary>
        [RequiresRole(new string[] { "Employee", "Portal" }), Invoke]
        public bool RichTextEditorConfigured(bool throwMessage)
        {
            string basePath;
            int providerId;
            return GetSysValAndCheckConfig(out providerId, out basePath, throwMessage);
        }

        /// <summary>
        /// Returns zero or one document for the reference: the stored row's plain text and, when
        /// the file loads, its .docx bytes.
        /// </summary>
        [RequiresRole(new string[] { "Employee", "Portal" })]
        public IQueryable<RichTextDocument> GetRichTextDocuments(int refType, int refId)
        {
            var result = new List<RichTextDocument>();

            int providerId;
            string basePath;
            // Passing true makes an unconfigured setup throw the configuration message to the
            // client.
            if (!GetSysValAndCheckConfig(out providerId, out basePath, true))
                return result.AsQueryable();

            // SingleOrDefault gives null when nothing is stored and throws when more than one row
            // has this reference.
            RichTextStorage rts = DataContext.RichTextStorages.SingleOrDefault(x => x.RefType == refType && x.RefId == refId);
            if (rts != null)
            {
                var doc = new RichTextDocument();
                doc.RichTextStorageId = rts.RichTextStorageId;
                doc.StorageProviderId = providerId;
                // The file name comes from the row id: id 42 with base path "RichText" gives
                // "RichText\42.docx" with the platform separator.
                doc.StorageProviderFilename = System.IO.Path.Combine(basePath, System.IO.Path.ChangeExtension(rts.RichTextStorageId.ToString(), ".docx"));

                doc.PlainTextData = rts.PlainText;


                BaseStorageProvider provider = GetStorageProvider(doc.StorageProviderId);

                //Check if Subfolder exists
                if (!provider.DirectoryExist(basePath).Value)
                    provider.CreateDirectory(basePath);

                //execute
                var readFileResult = provider.LoadFile(doc.StorageProviderFilename);
                // On a load error the document is still returned, with its plain text and without
                // RichTextData.
                if (!readFileResult.HasError)
                {
                    using (Stream stream = readFileResult.Value)
                    {
                        using (MemoryStream mem = new MemoryStream())
                        {
                            // The provider stream is copied into memory, then the array is filled
                            // from position 0 after rewinding.
                            readFileResult.Value.CopyTo(mem);


                            doc.RichTextData = new byte[mem.Length];
                            mem.Position = 0;
                            mem.Read(doc.RichTextData, 0, (int)mem.Length);
                        }
                    }
                }

                result.Add(doc);
            }

            return result.AsQueryable();
        }

        /// <summary>
        /// RIA update method: the files are written to the provider at once, while the row changes
        /// are saved with the change set.
        /// </summary>
        public void UpdateRichTextDocument(RichTextDocument doc)
        {
            // Uses the provider id and file name sent back by the client, not the configured ones.
            BaseStorageProvider provider = GetStorageProvider(doc.StorageProviderId);

            RichTextStorage rts = DataContext.RichTextStorages.SingleOrDefault(x => x.RichTextStorageId == doc.RichTextStorageId);
            if (rts != null)
            {
                // Missing or empty data leaves the files untouched; plain text and modification
                // fields are still updated below.
                if (doc.RichTextData != null && doc.RichTextData.Length > 0)
                {
                    Operation<bool> storeDocumentResult;
                    // Each save gets its own stream starting at position 0.
                    using (var sourceStream = new MemoryStream(doc.RichTextData))
                    {
                        storeDocumentResult = provider.SaveFile(sourceStream, doc.StorageProviderFilename, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
                        if (storeDocumentResult.HasError)
                        {
                            throw new WorkBookMessageException(storeDocumentResult.ErrorMessage);
                        }
                    }

                    using (var sourceStream = new MemoryStream(doc.RichTextData))
                    {
                        // The log entry is submitted at once so its RecordId exists and names the
                        // backup file: storage 42 with log record 900 gives "Backup_42_900.docx".
                        var recordId = this.RichTextLogEntry(rts.RichTextStorageId, 2, true);
                        var archiveFilename = Path.Combine(DataContext.GetSysVal("RichTextStorageProviderSubFolder"), string.Format("Backup_{0}_{1}.docx", doc.RichTextStorageId, recordId));
                        storeDocumentResult = provider.SaveFile(sourceStream, archiveFilename, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");

                        if (storeDocumentResult.HasError)
                        {
                            throw new WorkBookMessageException(storeDocumentResult.ErrorMessage);
                        }
                    }
                }
                // Set on the tracked row; saved when the change set is submitted.
                rts.LastModified = DateTime.Now;
                rts.LastModifiedByRessId = this.CurrentUser.UserID;
                rts.PlainText = doc.PlainTextData;
            }
        }

        /// <summary>
        /// RIA insert method: a RichTextStorage row is built from the client's document, and the
        /// generated id, provider id and file name are written back into doc.
        /// </summary>
        public void InsertRichTextDocument(RichTextDocument doc)
        {
            var rts = new RichTextStorage();

            rts.Created = DateTime.Now;
            rts.RefType = doc.RefType;
            rts.RefId = doc.RefId;
            rts.PlainText = doc.PlainTextData;


            int providerId;
            string basePath;
            // When storage is not configured nothing is stored at all, not even the row.
            if (GetSysValAndCheckConfig(out providerId, out basePath, false))
            {
                try
                {
                    DataContext.RichTextStorages.InsertOnSubmit(rts);
                    // Submitted at once because the file name needs the generated id.
                    DataContext.SubmitChanges();
                }
                catch
                {
                    // if insert failed, there is a constraint violation.
                    // usually because the record already exists.
                    var it = DataContext.GetChangeSet().Inserts;
                    // Every pending insert is cancelled, not only the new row, so the failed rows
                    // are not submitted again later; DeleteOnSubmit on a not yet inserted entity
                    // removes it from the change set.
                    foreach (var v in it)
                    {
                        var tbl = DataContext.GetTable(v.GetType());
                        tbl.DeleteOnSubmit(v);
                    }
                    
                    // The existing row for the same reference is used instead; Single throws when
                    // no such row exists.
                    rts = DataContext.RichTextStorages.Single(x => x.RefType == rts.RefType && x.RefId == rts.RefId);
                }

                doc.RichTextStorageId = rts.RichTextStorageId;
                doc.StorageProviderId = providerId;
                doc.StorageProviderFilename = Path.Combine(basePath, Path.ChangeExtension(rts.RichTextStorageId.ToString(), ".docx"));

                if (doc.RichTextData != null && doc.RichTextData.Length > 0)
                {
                    var provider = GetStorageProvider(doc.StorageProviderId);
                    
                    //Check if Subfolder exists
                    if (!provider.DirectoryExist(basePath).Value)
                        provider.CreateDirectory(basePath);

                    Operation<bool> storeDocumentResult;
                    using (var sourceStream = new MemoryStream(doc.RichTextData))
                    {
                        storeDocumentResult = provider.SaveFile(sourceStream, doc.StorageProviderFilename, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
                        if (storeDocumentResult.HasError)
                        {
                            throw new WorkBookMessageException(storeDocumentResult.ErrorMessage);
                        }
                    }

                    // Submitted log entry whose RecordId names the backup file, stored in the
                    // trimmed base path.
                    var recordId = this.RichTextLogEntry(rts.RichTextStorageId, 1, true);
                    var archiveFilename = Path.Combine(basePath, string.Format("Backup_{0}_{1}.docx", doc.RichTextStorageId, recordId));
                    using (var sourceStream = new MemoryStream(doc.RichTextData))
                    {
                        storeDocumentResult = provider.SaveFile(sourceStream, archiveFilename, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");

                        if (storeDocumentResult.HasError)
                        {
                            throw new WorkBookMessageException(storeDocumentResult.ErrorMessage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Whether the rich text stored for the reference (dbo.RichTextStorage) has its .docx file in the rich text
        /// storage provider; false when nothing is stored for it.
        /// </summary>
        [Invoke]
        public bool DoTheFileExists(int refType, int refId)
        {
            int providerId;
            string basePath;
            // Throws when storage is not configured.
            GetSysValAndCheckConfig(out providerId, out basePath, true);

            RichTextStorage rts = DataContext.RichTextStorages.SingleOrDefault(x => x.RefType == refType && x.RefId == refId);
            // No stored row means no file lookup on the provider.
            if (rts == null)
                return false;

            var filename = Path.Combine(basePath, Path.ChangeExtension(rts.RichTextStorageId.ToString(), ".docx"));
            return GetStorageProvider(providerId).FileExist(filename).Value;
        }

        /// <summary>
        /// Copies the rich text of one reference (a job's or task's briefing) to another: the stored document and its
        /// plain text become the target's new document. False when the source has none.
        /// </summary>
        [Invoke]
        public bool DuplicateRichText(int refType, int refId, int toRefType, int toRefId)
        {
            // Reads through GetRichTextDocuments, so an unconfigured setup throws and a source
            // file that fails to load gives a copy without document data.
            var source = GetRichTextDocuments(refType, refId).FirstOrDefault();
            if (source == null)
                return false;

            // True only when a document came back; when the target already has a row it is reused
            // and its file overwritten with the source data.
            return CreateNewRichTextDocument(toRefType, toRefId, source.RichTextData, source.PlainTextData) != null;
        }

        /// <summary>
        /// The folder set-ups of the job's folders (dbo.GetJobFolderUncList).
        /// </summary>
        public IQueryable<JobFolderSetup> GetJobFolderSetup(int jobId)
        {
            // The ids are taken into memory so the set-up query sends them as a Contains list.
            var jobFolderIds = DataContext.GetJobFolderUncList(jobId, false).Select(x => x.JobFolderId).ToArray();
            return DataContext.JobFolderSetups.Where(x => jobFolderIds.Contains(x.JobFolderId));
        }

        /// <summary>
        /// Creates the row for a reference, or reuses an existing one, and stores documentData as
        /// its .docx; returns null without throwing when storage is not configured.
        /// </summary>
        [RequiresRole(new string[] { "Employee", "Portal" })]
        [Invoke]
        public RichTextDocument CreateNewRichTextDocument(int refType, int refId, byte[] documentData = null, string plainText = null, bool htmlCopy = false)
        {
            int providerId;
            string basePath;
            if (GetSysValAndCheckConfig(out providerId, out basePath, false))
            {
                var rts = new RichTextStorage();

                rts.Created = DateTime.Now;
                rts.RefType = refType;
                rts.RefId = refId;
                rts.PlainText = plainText;

                // Plain text is derived only when none was given: the data is loaded as OpenXml
                // and the document's Text taken.
                if (plainText == null && documentData != null)
                {
                    using (var richTextServer = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                    {
                        using (var ms = new MemoryStream(documentData))
                        {
                            richTextServer.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                            rts.PlainText = richTextServer.Text;
                        }
                    }
                }

                // Queued and submitted below so the generated id is known.
                DataContext.RichTextStorages.InsertOnSubmit(rts);
                try
                {
                    DataContext.SubmitChanges();
                }
                catch (SqlException ex)
                {
                    // Any other SQL error is rethrown unchanged; the DeleteOnSubmit cancels the
                    // pending insert so the final SubmitChanges does not retry it.
                    if (ex.Number == 2601)
                    {
                        // violation of unique index constraint -> doc already exists
                        DataContext.RichTextStorages.DeleteOnSubmit(rts);
                        rts = DataContext.RichTextStorages.Single(x => x.RefType == refType && x.RefId == refId);
                    }
                    else
                    {
                        throw;
                    }
                }

                var doc = new RichTextDocument();
                doc.RichTextStorageId = rts.RichTextStorageId;
                doc.StorageProviderId = providerId;
                doc.StorageProviderFilename = Path.Combine(basePath, Path.ChangeExtension(rts.RichTextStorageId.ToString(), ".docx"));
                // The given data is returned as is, null included.
                doc.RichTextData = documentData;

                // The file is saved only for nonempty data; the row exists either way.
                if (documentData != null && documentData.Length > 0)
                {
                    var provider = GetStorageProvider(doc.StorageProviderId);
                    if (!provider.DirectoryExist(basePath).Value)
                        provider.CreateDirectory(basePath);

                    var saveResult = provider.SaveFile(new MemoryStream(documentData), doc.StorageProviderFilename, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
                    if (saveResult.HasError)
                    {
                        throw new WorkBookMessageException(saveResult.ErrorMessage);
                    }
                }

                // The log entry is queued without submitting; the SubmitChanges below writes it
                // together with any other pending change.
                this.RichTextLogEntry(rts.RichTextStorageId, 1, false);

                DataContext.SubmitChanges();

                return doc;
            }
            return null;
        }

        /// <summary>
        /// LoadOptions set before the query eager-loads each entry's employee; entries come newest
        /// first.
        /// </summary>
        public IQueryable<RichTextStorageLog> GetRichTextLog(int richTextStorageId)
        {
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<RichTextStorageLog>(p => p.LogEmp);
            DataContext.LoadOptions = loadOptions;

            return this.DataContext.RichTextStorageLogs.Where(x => x.RichTextStorageId == richTextStorageId).OrderByDescending(x => x.Timestamp);
        }

        /// <summary>
        /// Client-callable variant that submits at once and returns the new RecordId.
        /// </summary>
        [RequiresRole(new string[] { "Employee", "Portal" })]
        [Invoke]
        public int? RichTextLogEntry(int richTextStorageId, int logActionId)
        {
            return RichTextLogEntry(richTextStorageId, logActionId, true);
        }
        /// <summary>
        /// With submit false the entry waits in the change set and null is returned, since no
        /// RecordId has been read yet.
        /// </summary>
        private int? RichTextLogEntry(int richTextStorageId, int logActionId, bool submit)
        {
            var log = new RichTextStorageLog();
            // The current user's id is stored as the author's resource id.
            log.RessId = this.CurrentUser.UserID;
            log.Timestamp = DateTime.Now;
            log.RichTextStorageId = richTextStorageId;
            log.LogActionId = logActionId;

            this.DataContext.RichTextStorageLogs.InsertOnSubmit(log);

            if (submit)
            {
                this.DataContext.SubmitChanges();
                return log.RecordId;
            }
            return default(int?);
        }

        /// <summary>
        /// Copies the stored .docx of a reference to the given provider and path, refusing to
        /// overwrite an existing file.
        /// </summary>
        [Invoke]
        public void CopyRichTextToDocumentStorage(int targetStorageProviderId, int refType, int refId, string fileName)
        {
            int providerId;
            string basePath;
            if (GetSysValAndCheckConfig(out providerId, out basePath, true))
            {
                var sourceStorageProvider = GetStorageProvider(providerId);

                // Single throws when the reference has no stored row.
                var storageTable = DataContext.RichTextStorages.Single(x => x.RefType == refType && x.RefId == refId);
                var filename = Path.ChangeExtension(storageTable.RichTextStorageId.ToString(), ".docx");
                filename = Path.Combine(basePath, filename);

                var targetStorageProvider = GetStorageProvider(targetStorageProviderId);

                // An existing target file stops the copy before anything is read or written.
                if (targetStorageProvider.FileExist(fileName).Value)
                {
                    throw new WorkBookMessageException(GetMessageByID(64259), 64259);
                }

                var result = sourceStorageProvider.LoadFile(filename);
                if (result.HasError)
                {
                    throw new WorkBookMessageException(GetMessageByID(64260), 64260);
                }

                // The source stream is copied into memory and disposed before the save; the memory
                // stream is rewound so SaveFile reads from the start.
                using (var stream = new MemoryStream())
                {
                    using (result.Value)
                    {
                        result.Value.CopyTo(stream);
                        stream.Seek(0, SeekOrigin.Begin);
                    }
                    var saveResult = targetStorageProvider.SaveFile(stream, fileName, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
                    if (saveResult.HasError)
                    {
                        throw new WorkBookMessageException(GetMessageByID(64261), 64261);
                    }
                }
            }
        }

        [Invoke]
        public string CleanFileName(string filename)
        {
            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();

            // Removing a character shifts the next one into index i, so i-- makes the loop test
            // that index again: "a??b" loses the first "?" at i=1, then the second at i=1 again,
            // giving "ab".
            for (int i = 0; i < filename.Length; i++)
            {
                if (invalidFileNameChars.Contains(filename[i]))
                {
                    filename = filename.Substring(0, i) + filename.Substring(i + 1);
                    i--;
                }
            }

            // Surrounding whitespace is trimmed after the removals; a null name throws.
            return filename.Trim();
        }

        /// <summary>
        /// Writes an imported mail's stored document with a header table to the target provider as
        /// .docx or PDF, optionally copies its attachments, records each stored file as a
        /// DocumentImport and marks the mail archived; attachment problems are thrown only after
        /// everything has been saved.
        /// </summary>
        [Invoke]
        public void CopyMailToDocumentStorage(int mailImportId, int storageProviderId, int refTypeId, int refId, int? jobFolderId, string mailFileName, bool saveAttachments, string attachmentsPrefix)
        {
            this.CheckInvalidPathCharacters(mailFileName);
            if (saveAttachments)
            {
                this.CheckInvalidPathCharacters(attachmentsPrefix);
            }

            // Attachments are eager-loaded; LoadOptions must be set before the Single query below.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<MailImport>(x => x.MailImportAttachments);
            this.DataContext.LoadOptions = loadOptions;

            var mailFile = DataContext.MailImports.Single(x => x.MailImportId == mailImportId);



            int providerId;
            string basePath;


            // With throwException true a configuration error throws, so the body runs only when
            // storage is configured.
            if (GetSysValAndCheckConfig(out providerId, out basePath, true))
            {
            var sourceStorageProvider = GetStorageProvider(providerId);

            // The mail's own rich text is the RichTextStorage row with RefType 1 and RefId equal
            // to the mail import id.
            var storageTable = DataContext.RichTextStorages.Single(x => x.RefType == 1 && x.RefId == mailImportId);
            var filename = Path.ChangeExtension(storageTable.RichTextStorageId.ToString(), ".docx");
            filename = Path.Combine(basePath, filename);

            var targetStorageProvider = GetStorageProvider(storageProviderId);
                // An existing target file stops the copy before anything is read or written.
                if (targetStorageProvider.FileExist(mailFileName).Value)
                {
                    throw new WorkBookMessageException(GetMessageByID(64259), 64259);
                }

                var result = sourceStorageProvider.LoadFile(filename);
                if (result.HasError)
                {
                    throw new WorkBookMessageException(GetMessageByID(64260), 64260);
                }

                using (var stream = new MemoryStream())
                {
                    using (result.Value)
                    {
                        result.Value.CopyTo(stream);
                        stream.Seek(0, SeekOrigin.Begin);
                    }

                    // The basic setting "779" picks the paper below; int.Parse throws when it is
                    // not a number.
                    int pageSize = int.Parse(GetBasicSetting("779", true));
                    using (var richTextServer = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                    {
                        richTextServer.LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

                        var document = richTextServer.Document;
                        // A 5 by 2 table is inserted at position 0, ahead of the mail body, one
                        // row per header field with its label and value.
                        var t = document.InsertTable(richTextServer.Document.CreatePosition(0), 5, 2);

                        // 5000 fiftieths of a percent is 100% of the available width.
                        t.SetPreferredWidth(5000, DevExpress.XtraRichEdit.API.Native.WidthType.FiftiethsOfPercent);
                        t.Style.FontName = "Arial";
                        t.Style.FontSize = 10;
                        t.Style.ForeColor = System.Drawing.Color.Black;



                        document.InsertText(t.Rows[0].Cells[0].Range.Start, GetMessageByID(64430));
                        document.InsertText(t.Rows[0].Cells[1].Range.Start, mailFile.MailFromDisplay);

                        document.InsertText(t.Rows[1].Cells[0].Range.Start, GetMessageByID(64431));
                        // The received date is formatted in the culture of the user's interface
                        // LCID.
                        document.InsertText(t.Rows[1].Cells[1].Range.Start, mailFile.MailDateReceived.HasValue ? mailFile.MailDateReceived.Value.ToString(System.Globalization.CultureInfo.GetCultureInfo(this.CurrentUser.InterfaceLCID)) : "Unknowen");

                        document.InsertText(t.Rows[2].Cells[0].Range.Start, GetMessageByID(64432));
                        document.InsertText(t.Rows[2].Cells[1].Range.Start, mailFile.MailToDisplay);

                        document.InsertText(t.Rows[3].Cells[0].Range.Start, GetMessageByID(64433));
                        document.InsertText(t.Rows[3].Cells[1].Range.Start, mailFile.MailCcDisplay);

                        document.InsertText(t.Rows[4].Cells[0].Range.Start, GetMessageByID(64434));
                        document.InsertText(t.Rows[4].Cells[1].Range.Start, mailFile.MailSubject);

                        // A new line after the table separates it from the body.
                        document.InsertText(t.Range.End, Environment.NewLine);
                        // The same font settings are also set as character properties over the
                        // table's text.
                        var chp = document.BeginUpdateCharacters(t.Range);
                        chp.FontName = "Arial";
                        chp.FontSize = 10;
                        chp.ForeColor = System.Drawing.Color.Black;
                        document.EndUpdateCharacters(chp);
                        // Setting 1 or 3 gives Letter, any other value A4; the System.Drawing
                        // PaperKind is cast by its numeric value to the DevExpress enum.
                        if (pageSize == 1 || pageSize == 3)
                        {
                            richTextServer.Document.Sections[0].Page.PaperKind = (DevExpress.Drawing.Printing.DXPaperKind)PaperKind.Letter;
                        }
                        else
                        {
                            richTextServer.Document.Sections[0].Page.PaperKind = (DevExpress.Drawing.Printing.DXPaperKind)PaperKind.A4;
                        }

                        richTextServer.Document.Sections[0].Margins.Left = 100;
                        richTextServer.Document.Sections[0].Margins.Top = 100;
                        richTextServer.Document.Sections[0].Margins.Right = 100;
                        richTextServer.Document.Sections[0].Margins.Bottom = 100;

                        // The memory stream is emptied and reused for the output; a ".pdf"
                        // extension in any letter case selects PDF export, any other extension
                        // .docx.
                        stream.Seek(0, SeekOrigin.Begin);
                        stream.SetLength(0);
                        if (Path.GetExtension(mailFileName).Equals(".pdf", StringComparison.InvariantCultureIgnoreCase))
                        {
                            richTextServer.ExportToPdf(stream);
                        }
                        else
                        {
                            richTextServer.Document.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        }
                    }
                    // Rewound so SaveFile reads the rendered output from the start.
                    stream.Seek(0, SeekOrigin.Begin);
                var saveResult = targetStorageProvider.SaveFile(stream, mailFileName, Path.GetExtension(mailFileName).Equals(".pdf", StringComparison.InvariantCultureIgnoreCase) ? "application/pdf" : "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
                if (saveResult.HasError)
                {
                    throw new WorkBookMessageException(GetMessageByID(64261), 64261);
                }
                    // FileSize is the output length and the extension is the text after the last
                    // dot ("note.pdf" gives "pdf"); the record is queued and saved by the
                    // SubmitChanges below.
                    DataContext.DocumentImports.InsertOnSubmit(new DocumentImport() { MailImportId = mailImportId, FileExtension = mailFileName.Split('.').Last(), FileModifiedDate = DateTime.Now, Filename = Path.GetFileName(mailFileName), FileSize = stream.Length, JobFolderId = jobFolderId, RefId = refId, RefType = refTypeId, Subfolder = Path.GetDirectoryName(mailFileName), UserId = this.CurrentUser.UserID, ProviderId = providerId });
                }
            }
            bool attachmentExists = false;
            bool writeError = false;
            bool executeError = false;
            // The configuration is checked again, which reassigns providerId and basePath.
            if (saveAttachments && GetSysValAndCheckConfig(out providerId, out basePath, true))
            {
                var mailAttProvider = GetStorageProvider(providerId);
                var targetStorageProvider = GetStorageProvider(storageProviderId);
                foreach (var att in mailFile.MailImportAttachments)
                {
                    // Target name is the mail file's folder plus prefix plus the original name:
                    // "Mails\note.docx", prefix "A_" and "scan.pdf" give "Mails\A_scan.pdf".
                    var attachmentFilename = Path.Combine(Path.GetDirectoryName(mailFileName), attachmentsPrefix + att.Filename);
                    // An existing target is not overwritten; the flag is raised and the next
                    // attachment handled.
                    if (targetStorageProvider.FileExist(attachmentFilename).Value)
                    {
                        attachmentExists = true;
                        continue;
                    }

                    // The source name is MailImportId_AttachmentId plus the original extension in
                    // the base path, e.g. mail 12, attachment 5, "scan.pdf" gives "12_5.pdf";
                    // GetFile supplies the Size stored in the record.
                    var length = mailAttProvider.GetFile(Path.Combine(basePath, string.Format("{0}_{1}{2}", att.MailImportId, att.AttachmentId, Path.GetExtension(att.Filename))));
                    if (length.HasError)
                    {
                        writeError = true;
                        continue;
                    }

                    var deRes = mailAttProvider.LoadFile(Path.Combine(basePath, string.Format("{0}_{1}{2}", att.MailImportId, att.AttachmentId, Path.GetExtension(att.Filename))));

                    if (deRes.HasError)
                    {
                        writeError = true;
                        continue;
                    }
                    using (deRes.Value)
                    {
                        // The loaded stream is saved directly with the attachment's own content
                        // type.
                        var saveResult = targetStorageProvider.SaveFile(deRes.Value, attachmentFilename, att.ContentType);
                        if (saveResult.HasError)
                        {
                            executeError = true;
                        }
                        else
                        {
                            DataContext.DocumentImports.InsertOnSubmit(new DocumentImport() { MailImportId = mailImportId, IsMailImportAttachment = true, FileExtension = attachmentFilename.Split('.').Last(), FileModifiedDate = DateTime.Now, Filename = Path.GetFileName(attachmentFilename), FileSize = (long)length.Value.Size, JobFolderId = jobFolderId, RefId = refId, RefType = refTypeId, Subfolder = Path.GetDirectoryName(mailFileName), UserId = this.CurrentUser.UserID, ProviderId = providerId });
                        }
                    }
                }
            }

            // Archived is set to 2 and saved together with all queued records, then
            // DocumentImportTransfer runs for the user.
            mailFile.Archived = 2;
            DataContext.SubmitChanges();
            DataContext.DocumentImportTransfer(CurrentUser.UserID);


            // Only the first raised flag is thrown, in the order exists, read error, save error;
            // the mail is already archived and its records saved by then.
            if (attachmentExists)
            {
                throw new WorkBookMessageException(GetMessageByID(64262), 64262);
            }
            if (writeError)
            {
                throw new WorkBookMessageException(GetMessageByID(64263), 64263);
            }
            if (executeError)
            {
                throw new WorkBookMessageException(GetMessageByID(64264), 64264);
            }
        }

        [RequiresRole(new string[] { "Employee", "Portal" })]
        public IQueryable<RichTextDraft> GetDrafts()
        {
            // Each user sees only their own drafts.
            return DataContext.RichTextDrafts.Where(x => x.OwnerResourceId == this.CurrentUser.UserID);
        }

        [RequiresRole(new string[] { "Employee", "Portal" })]
        public void UpdateDraft(RichTextDraft draft)
        {
            // Attached as modified against the original from the change set, saved on submit.
            this.DataContext.RichTextDrafts.Attach(draft, this.ChangeSet.GetOriginal(draft));
        }

        /// <summary>
        /// Returns the id of the user's existing draft for the same provider and file, otherwise
        /// creates one holding the file's current bytes.
        /// </summary>
        [RequiresRole(new string[] { "Employee", "Portal" })]
        public int CreateDraft(int storageProviderId, string storageProviderFilename, string title, string iconPath, int? richTextStorageId)
        {
            var draft = DataContext.RichTextDrafts.SingleOrDefault(x => x.OwnerResourceId == CurrentUser.UserID && x.StorageProviderId == storageProviderId && x.StorageProviderFilename == storageProviderFilename);
            if (draft == null)
            {
                draft = new RichTextDraft()
                {
                    OwnerResourceId = CurrentUser.UserID,
                    StorageProviderId = storageProviderId,
                    StorageProviderFilename = storageProviderFilename,
                    DraftTitle = title,
                    DraftIcon = iconPath,
                    RichTextStorageId = richTextStorageId
                };

                GetStorageProvider(storageProviderId);
                // A load error leaves DocumentData unset; the draft is still created.
                var docData = GetStorageProvider(storageProviderId).LoadFile(storageProviderFilename);
                if (!docData.HasError)
                {
                    using (var source = docData.Value)
                    {
                        using (var es = new MemoryStream())
                        {
                            source.CopyTo(es);
                            draft.DocumentData = es.ToArray();
                        }
                    }
                }
                DataContext.RichTextDrafts.InsertOnSubmit(draft);
                // Submitted at once so RichTextDraftId is filled in for the return.
                DataContext.SubmitChanges();
            }
            return draft.RichTextDraftId;
        }

        [RequiresRole(new string[] { "Employee", "Portal" })]
        public void CloseDraft(int draftId, bool saveToStorageProvider)
        {
            // Single throws when the draft id is unknown.
            var draft = DataContext.RichTextDrafts.Single(x => x.RichTextDraftId == draftId);

            if (saveToStorageProvider)
            {
                var storageProvider = GetStorageProvider(draft.StorageProviderId);
                // A failed save throws before the draft is deleted, so the draft stays.
                var saveResult = storageProvider.SaveFile(new MemoryStream(draft.DocumentData.ToArray()), draft.StorageProviderFilename, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
                if (saveResult.HasError)
                {
                    throw new WorkBookMessageException(saveResult.ErrorMessage);
                }

                if (draft.RichTextStorageId != null)
                {
                    var rts = DataContext.RichTextStorages.SingleOrDefault(x => x.RichTextStorageId == draft.RichTextStorageId);
                    if (rts != null)
                    {
                        // Changes on the tracked row, written by the submit inside the log call
                        // below.
                        rts.PlainText = draft.DocumentPlainText;
                        rts.LastModified = DateTime.Now;
                        rts.LastModifiedByRessId = this.CurrentUser.UserID;
                    }
                    // The public log overload submits at once; the entry is written even when no
                    // storage row was found.
                    this.RichTextLogEntry(draft.RichTextStorageId.Value, 2);
                }

            }
            // The draft is removed whether or not it was saved to the provider.
            DataContext.RichTextDrafts.DeleteOnSubmit(draft);
            DataContext.SubmitChanges();
        }


        /// <summary>
        /// Unboxes the argument, so it takes only a boxed int; any other type throws
        /// InvalidCastException.
        /// </summary>
        public static BaseStorageProvider GetStorageProvider(object providerId)
        {
            return GetStorageProvider((int)providerId);
        }
        public static BaseStorageProvider GetStorageProvider(int providerId)
        {
            // Static and independent of this DataContext; the provider comes from the shared
            // business logic helper.
            return WorkBook.Server.BusinessLogic.Utilities.GetStorageProvider(providerId);
        }
    }
}
