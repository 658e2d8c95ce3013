/*
 * Lists and changes folders and files held in storage providers for jobs, resources and pipelines,
 * finding each provider by a numeric id. Each GetDirectoriesFor method reads folder rows from the
 * data context and passes each row to GetOrCreateDirectory. That method makes sure the folder
 * exists, copying or merging a template folder when one is given. It then loads the tree, trims
 * its relative paths and stamps the provider id on it. The caller tags the tree with properties
 * and records every file as a DocumentImport row through SaveToDatabase. All methods share one
 * data context, and failed provider Operation results are turned into exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.StorageProvider.Base;
using WorkBook.Utility.Authentication;

namespace WorkBook.Server.Services.StorageProvider
{
    using System.IO;
    using System.Web;
    // using WorkBook.Business.Logic; (namespace held by no part)
    using WorkBook.Server.Shared;
    // using WorkBook.Settings; (namespace held by no part)
    using WorkBook.StorageProvider;
    using WorkBook.Utility;
    using Directory = WorkBook.StorageProvider.Base.Directory;
    using FileInfo = WorkBook.StorageProvider.Base.FileInfo;

    /// <summary>
    /// Allowed permits ASP.NET compatibility mode but does not require it. HttpContext.Current,
    /// which the constructor and SaveFile read, is available only when the host turns that mode on.
    /// </summary>
    [System.ServiceModel.Activation.AspNetCompatibilityRequirements(
    RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
    public class StorageProviderService : IStorageProviderService
    {
        /// <summary>
        /// One data context is created per service instance and used by every method for queries,
        /// queued inserts and SubmitChanges. DocumentImport rows queued by SaveToDatabase are
        /// written only when SubmitChanges runs.
        /// </summary>
        private StorageProviderDataClassesDataContext dataContext;

        /// <summary>
        /// The public constructor always requires an authenticated caller.
        /// </summary>
        public StorageProviderService()
            : this(true)
        {
        }

        /// <summary>
        /// When checkAuthentication is true, the authentication check runs before the data context
        /// is created. An unauthenticated caller therefore gets an exception and no connection is
        /// opened.
        /// </summary>
        internal StorageProviderService(bool checkAuthentication)
        {
            if (checkAuthentication && !HttpContext.Current.User.Identity.IsAuthenticated)
                throw new Exception("Not authenticated");

            this.dataContext = new StorageProviderDataClassesDataContext(BusinessLogic.Utilities.GetConnectionString(true, false));
        }

        public Directory[] GetDirectoriesForJobId(int jobId, bool forceCreate, bool noFiles, bool includeFakeDirs)
        {
            List<Directory> directories = new List<Directory>();

            IQueryable<GetJobFolderUncListResult> folders;

            // The folder list depends on the current user's PortalUser as well as the job. Rows
            // are sorted ascending by IsPrimary, so for a boolean column the non-primary folders
            // come first.
            folders = this.dataContext.GetJobFolderUncList(jobId, WorkBookMembershipProvider.GetCurrentUser().PortalUser).OrderBy(x => x.IsPrimary);

            foreach (var folder in folders)
            {
                // Rows with no UNC, or with a null or zero provider id, are skipped and produce no
                // directory.
                if (!string.IsNullOrEmpty(folder.UNC) && folder.StorageProviderId != null && folder.StorageProviderId != 0)
                {
                    // Slashes are trimmed from both ends of the UNC and the template path. For
                    // example, "\\srv\jobs\42\" becomes "srv\jobs\42". An empty template is passed
                    // as null, so no template is copied or merged.
                    Directory dir = GetOrCreateDirectory((int)folder.StorageProviderId, folder.UNC.Trim('\\', '/'), string.IsNullOrEmpty(folder.JobSubFolderStructurePath) ? null : folder.JobSubFolderStructurePath.Trim('\\', '/'), noFiles, forceCreate);

                    if (!string.IsNullOrEmpty(folder.RootFolderPath))
                    {
                        // Every directory in the loaded tree gets the folder's VirtualPath and
                        // JobFolderId. The loop runs in parallel over the tree.
                        dir.GetAllDirectorys().AsParallel().ForAll(x =>
                            {
                                if (x.Properties == null)
                                    x.Properties = new Dictionary<string, object>();
                                x.Properties["VirtualPath"] = folder.RootFolderPath;
                                x.Properties["JobFolderId"] = folder.JobFolderId;
                            });
                    }

                    directories.Add(dir);

                    // The root's FullRelativePath length is passed on so that each file's
                    // Subfolder is stored relative to this root. save is true so that this call
                    // submits the rows it queued.
                    SaveToDatabase(dir, RefType.Job, jobId, folder.JobFolderId, folder.StorageProviderId.Value, true, dir.FullRelativePath.Length);
                }
            }
            // The extra "all documents" and per-extension directories are added only after every
            // real folder has been loaded and saved. They are therefore never written to
            // DocumentImports.
            if (includeFakeDirs)
                CreateFakeDirectories(ref directories);
            return directories.ToArray();
        }

        public Directory[] GetDirectoriesForRessourceId(
            int ressourceId,
            bool forceCreate,
            bool noFiles,
            bool includeFakeDirs)
        {
            List<Directory> directories = new List<Directory>();
            foreach (var folder in this.dataContext.GetResourceFolderUncList(ressourceId))
            {
                if (folder.UNC != null && folder.StorageProviderId != null && folder.StorageProviderId != 0)
                {
                    // The ignore list holds every ClientSubfolder value in JobFolderSetups.
                    // First-level subfolders whose name exactly matches one of these values are
                    // left out of the resource tree. Resource rows set VirtualPath only, and pass
                    // null as the job folder id.
                    Directory dir = GetOrCreateDirectory(
                        (int)folder.StorageProviderId,
                        folder.UNC.Trim('\\', '/'),
                        string.IsNullOrEmpty(folder.SubFolderStructurePath) ? null : folder.SubFolderStructurePath.Trim('\\', '/'),
                        noFiles,
                        forceCreate,
                        dataContext.JobFolderSetups.Select(x => x.ClientSubfolder).ToArray());

                    if (!string.IsNullOrEmpty(folder.RootFolderPath))
                    {
                        dir.GetAllDirectorys().AsParallel().ForAll(x =>
                            {
                                if (x.Properties == null)
                                    x.Properties = new Dictionary<string, object>();
                                x.Properties["VirtualPath"] = folder.RootFolderPath;
                            });
                    }
                    directories.Add(dir);

                    SaveToDatabase(dir, RefType.Ressource, ressourceId, null, folder.StorageProviderId.Value, true, dir.FullRelativePath.Length);
                }
            }

            if (includeFakeDirs)
                CreateFakeDirectories(ref directories);

            return directories.ToArray();
        }

        public Directory[] GetDirectoriesForPipelineId(
            int pipelineId, bool forceCreate, bool noFiles, bool includeFakeDirs)
        {
            List<Directory> directories = new List<Directory>();
            foreach (var folder in this.dataContext.GetResourcePipelineFileFolderUncList(pipelineId))
            {
                if (folder.StorageProviderId != null && folder.StorageProviderId != 0)
                {
                    // For pipelines the template folder comes from TemplateUNC, and only the
                    // provider id is checked before the folder is loaded.
                    Directory dir = GetOrCreateDirectory(
                        (int)folder.StorageProviderId,
                        folder.UNC.Trim('\\', '/'),
                        string.IsNullOrEmpty(folder.TemplateUNC) ? null : folder.TemplateUNC.Trim('\\', '/'),
                        noFiles,
                        forceCreate);
                
                    if (!string.IsNullOrEmpty(folder.RootFolderPath))
                    {
                        dir.GetAllDirectorys().AsParallel().ForAll(x =>
                        {
                            if (x.Properties == null)
                                x.Properties = new Dictionary<string, object>();
                            x.Properties["VirtualPath"] = folder.RootFolderPath;
                        });
                    }
                    directories.Add(dir);
                    SaveToDatabase(dir, RefType.Pipeline, pipelineId, null, folder.StorageProviderId.Value, true, dir.FullRelativePath.Length);
                }
            }

            if (includeFakeDirs)
                CreateFakeDirectories(ref directories);

            return directories.ToArray();
        }

        /// <summary>
        /// Inserts a "&lt; All Documents &gt;" directory at index 0 that holds the files of every
        /// given directory. It then appends one directory per file extension, sorted by name. The
        /// list passed in is changed in place.
        /// </summary>
        public void CreateFakeDirectories(ref List<Directory> directories)
        {
            Directory root = new Directory();
            root.Name = "< All Documents >";

            var rootDir = root;
            rootDir.Files = new List<FileInfo>();
            foreach (var directory in directories)
            {
                // Concat defers enumeration, so the combined sequence is read when it is grouped
                // below, and again whenever Files is enumerated later.
                rootDir.Files = rootDir.Files.Concat(directory.GetAllFiles());
            }

            directories.Insert(0, rootDir);

            var byGroups = new List<Directory>();
            Directory dir;
            FileType fileType;
            // Files with an empty name are left out. Grouping uses GetExtension as it stands, so
            // "a.pdf" and "b.PDF" fall into two groups, ".pdf" and ".PDF".
            foreach (var files in rootDir.Files.Where(x => !string.IsNullOrEmpty(x.Name)).GroupBy(x => Path.GetExtension(x.Name)))
            {
                dir = new Directory();
                dir.Properties = new Dictionary<string, object>();

                fileType = null;
                // A file with no extension has an empty key and skips the lookup. Its group
                // becomes "Unknown file type ()".
                if (!string.IsNullOrEmpty(files.Key))
                    fileType = this.dataContext.FileTypes.SingleOrDefault(x => x.Extension == files.Key.Substring(1));

                if (fileType != null)
                {
                    dir.Name = fileType.Description;
                    dir.Properties["Icon"] = fileType.IconFile;
                }
                else
                {
                    dir.Name = "Unknown file type (" + files.Key + ")";
                    dir.Properties["Icon"] = "unknownfiletype.png";
                }
                dir.Files = files.ToList();
                byGroups.Add(dir);
            }
            directories.AddRange(byGroups.OrderBy(x => x.Name));
        }

        /// <summary>
        /// Returns the folder tree at path with provider ids set, creating the folder first if it
        /// is missing. When ignoreFolders is non-empty, first-level subfolders whose names match an
        /// entry are dropped. Provider failures become WorkBookError exceptions.
        /// </summary>
        Directory GetOrCreateDirectory(
            int providerId,
            string path,
            string folderTemplate,
            bool noFiles,
            bool forceCreate = false,
            string[] ignoreFolders = null)
        {
            // Carriage returns, line feeds and tabs in the path become underscores, so "Job\r\n7"
            // becomes "Job__7".
            path = path.Replace('\r', '_');
            path = path.Replace('\n', '_');
            path = path.Replace('\t', '_');

            BaseStorageProvider provider = GetStorageProvider(providerId);
            Operation<bool> dirExistOp = provider.DirectoryExist(path);
            if (dirExistOp.HasError)
                throw new WorkBookError(dirExistOp.ErrorMessage);

            // For a missing folder, an existing template is copied to the path. The template is
            // also merged into the path when the copy reports an error or false, or when the
            // StorageProviderAllWaysMerge system value is "1".
            if (dirExistOp.Value == false)
            {
                bool templateExist = false;
                if (!string.IsNullOrEmpty(folderTemplate))
                {
                    dirExistOp = provider.DirectoryExist(folderTemplate);
                    if (dirExistOp.HasError)
                        throw new WorkBookError(dirExistOp.ErrorMessage);

                    templateExist = dirExistOp.Value;
                }

                if (templateExist)
                {
                    Operation<bool> copyTemplateDirOp = provider.CopyDirectory(folderTemplate, path);
                    if (copyTemplateDirOp.HasError || copyTemplateDirOp.Value == false || this.dataContext.GetSysVal("StorageProviderAllWaysMerge") == "1")
                    {
                        provider.MergeDirectory(folderTemplate, path);
                    }
                }

                // The path is checked again because the template copy or merge may already have
                // created it. Only if it is still missing is an empty folder created.
                dirExistOp = provider.DirectoryExist(path);
                if (dirExistOp.HasError)
                    throw new WorkBookError(dirExistOp.ErrorMessage);

                if (dirExistOp.Value == false)
                {
                    Operation<bool> createDirOp = provider.CreateDirectory(path, true, false);
                    if (createDirOp.HasError)
                        throw new WorkBookError(createDirOp.ErrorMessage);
                }
            }
            else if (forceCreate && provider.DirectoryExist(folderTemplate).Value)
            {
                // An existing folder gets the template merged into it only when forceCreate is set
                // and the template folder exists.
                provider.MergeDirectory(folderTemplate, path);
            }

            Operation<Directory> op = null;

            // With an ignore list, the root is read once and each kept first-level subfolder is
            // read again on its own. The root's SubDirectoris is then replaced by the list of kept
            // subfolders. Matching is exact and case-sensitive.
            if ((ignoreFolders != null) && (ignoreFolders.Length > 0))
            {
                op = provider.GetDirectory(path, true, true, false);
               
                if (op.HasError && (op.HasError))
                {
                    // Access errors are shown as localized text in the user's interface language.
                    // When the provider gives a detail message, it is formatted into message
                    // 64349; otherwise message 64330 is used. Any other error passes the
                    // provider's message through.
                    if (op.ErrorType == ErrorType.UnauthorizedAccessException && op.ErrorMessage != null)
                    {
                        throw new WorkBookError(
                            string.Format(
                                this.dataContext.GetMsgTxt(64349, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID),
                                op.ErrorMessage),
                            64349);
                    }

                    if (op.ErrorType == ErrorType.UnauthorizedAccessException)
                        throw new WorkBookError(this.dataContext.GetMsgTxt(64330, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID), 64330);

                    throw new WorkBookError(op.ErrorMessage);
                }

                List<Directory> list = new List<Directory>();
                foreach (Directory directory in op.Value.SubDirectoris)
                {
                    if (!ignoreFolders.Contains(directory.Name))
                    {
                        Operation<Directory> op2 = provider.GetDirectory(directory.FullRelativePath, true, !noFiles, true);
                        if (op2.HasError)
                        {
                            if (op2.ErrorType == ErrorType.UnauthorizedAccessException && op2.ErrorMessage != null)
                            {
                                throw new WorkBookError(
                                    string.Format(
                                        this.dataContext.GetMsgTxt(64349, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID),
                                        op2.ErrorMessage),
                                    64349);
                            }

                            if (op2.ErrorType == ErrorType.UnauthorizedAccessException)
                                throw new WorkBookError(
                                    this.dataContext.GetMsgTxt(64330, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID),
                                    64330);

                            throw new WorkBookError(op2.ErrorMessage);
                        }

                        list.Add(op2.Value);
                    }
                }

                op.Value.SubDirectoris = list.ToArray();
            }
            else
            {
                // Without an ignore list the whole tree is read in one call, and files are left
                // out when noFiles is set.
                op = provider.GetDirectory(path, true, !noFiles, true);

                if (op.HasError)
                {
                    if (op.ErrorType == ErrorType.UnauthorizedAccessException && op.ErrorMessage != null)
                    {
                        throw new WorkBookError(
                            string.Format(
                                this.dataContext.GetMsgTxt(64349, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID),
                                op.ErrorMessage),
                            64349);
                    }

                    if (op.ErrorType == ErrorType.UnauthorizedAccessException)
                        throw new WorkBookError(this.dataContext.GetMsgTxt(64330, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID), 64330);

                    throw new WorkBookError(op.ErrorMessage);
                }
            }

            op.Value.FullRelativePath = Path.Combine(op.Value.FullRelativePath);
            // Slashes are trimmed from the root, every subfolder and every file so that their
            // paths share one form. SaveToDatabase depends on this when it cuts the root's length
            // off each file path.
            op.Value.FullRelativePath = op.Value.FullRelativePath.Trim('/', '\\');

            foreach (var subdir in op.Value.GetAllDirectorys())
            {
                subdir.FullRelativePath = Path.Combine(subdir.FullRelativePath);
                subdir.FullRelativePath = subdir.FullRelativePath.Trim('/', '\\');
            }

            foreach (var fileInfo in op.Value.GetAllFiles())
            {
                fileInfo.FullRelativePath = Path.Combine(fileInfo.FullRelativePath);
                fileInfo.FullRelativePath = fileInfo.FullRelativePath.Trim('/', '\\');                
            }
            // The provider id is stamped on the whole tree before it is returned.
            return SetProviderId(op.Value, providerId);
        }

        /// <summary>
        /// Loads a directory with every flag set. Unlike GetOrCreateDirectory, this sets ProviderId
        /// on the returned directory only, not on its files or subfolders, and it maps access
        /// errors only to message 64330.
        /// </summary>
        public Directory GetDirectorie(int providerId, string fullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            Operation<Directory> dir = provider.GetDirectory(fullPath, true, true, true);
            if (dir.HasError)
            {
                if (dir.ErrorType == ErrorType.UnauthorizedAccessException)
                    throw new WorkBookError(this.dataContext.GetMsgTxt(64330, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID), 64330);

                throw new WorkBookError(dir.ErrorMessage);
            }

            dir.Value.ProviderId = providerId;

            return dir.Value;
        }

        /// <summary>
        /// Fails if the target already exists. Otherwise it creates the target, then moves the
        /// source into it. The existence and create failures throw WorkBookMessageException, and a
        /// failed move throws WorkBookError.
        /// </summary>
        public void MoveDirectory(int providerId, string fullPath, string newFullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            if (provider.DirectoryExist(newFullPath).Value)
                throw new WorkBookMessageException("The directory already exist");

            Operation<bool> createDir = provider.CreateDirectory(newFullPath, true, true);
            if (createDir.HasError)
                throw new WorkBookMessageException(createDir.ErrorMessage);
            
            Operation<bool> op = provider.MoveDirectory(fullPath, newFullPath);
            if (op.HasError)
                throw new WorkBookError(op.ErrorMessage);
        }

        public void DeleteDirectory(int providerId, string fullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            Operation<bool> op = provider.DeleteDirectory(fullPath);
            if (op.HasError)
                throw new WorkBookError(op.ErrorMessage);
        }

        public void NewDirectory(int providerId, string fullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            Operation<bool> op = provider.CreateDirectory(fullPath, true, false);
            if (op.HasError)
                throw new WorkBookError(op.ErrorMessage);
        }

        /// <summary>
        /// The returned file always has ProviderId set and a non-null Properties dictionary.
        /// </summary>
        public FileInfo GetFileInfo(int providerId, string fullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            Operation<FileInfo> op = provider.GetFile(fullPath);
            if (op.HasError)
                throw new WorkBookError(op.ErrorMessage);
            op.Value.ProviderId = providerId;
            if (op.Value.Properties == null)
                op.Value.Properties = new Dictionary<string, object>();
            return op.Value;
        }

        /// <summary>
        /// A rename is carried out as a file move within the same provider.
        /// </summary>
        public void RenameFile(int providerId, string fullPath, string newFullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            Operation<bool> op = provider.MoveFile(fullPath, newFullPath);
            if (op.HasError)
                throw new WorkBookError(op.ErrorMessage);
        }

        public void CopyFile(int providerId, string fullPath, string newFullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            Operation<bool> op = provider.CopyFile(fullPath, newFullPath);
            if (op.HasError)
                throw new WorkBookError(op.ErrorMessage);
        }

        public void DeleteFile(int providerId, string fullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            Operation<bool> op = provider.DeleteFile(fullPath);
            if (op.HasError)
                throw new WorkBookError(op.ErrorMessage);
        }

        /// <summary>
        /// Saves one chunk of an upload. index is the chunk's byte offset and length is the size of
        /// the whole file. Providers that report NotSupportedException for chunked saves get the
        /// file put together in a temp file and uploaded in one call once the temp file is
        /// complete.
        /// </summary>
        public void SaveFile(
            int providerId, string fileName, int index, byte[] buffer, int length, string contentType,
            bool overwrite = false)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);

            var dir = Path.GetDirectoryName(fileName);
            // The short-circuit means the target directory is created only when it does not exist.
            if (!provider.DirectoryExist(dir).Value && provider.CreateDirectory(dir, true, false).HasError)
            {
                throw new WorkBookError("Could not create target directory.");
            }

            // Only the first chunk checks for an existing file. Later chunks are written behind it
            // without the check.
            if (index == 0 && provider.FileExist(fileName).Value)
            { 
                if (overwrite)
                {
                    if (provider.DeleteFile(fileName).HasError)
                        { throw new WorkBookError("Could not delete the existing file."); }
                }
                else
                    { throw new WorkBookError("File already exist."); }
            }
            
            Operation<bool> op = provider.SaveFile(buffer, index, length, fileName, contentType);
            if (op.HasError)
            {
                if (op.ErrorType == ErrorType.NotSupportedException)
                {
                    // The temp file sits under a folder named after the current user, so two users
                    // uploading the same file name do not share a temp file.
                    string tempFileName = Path.Combine(
                        Path.GetTempPath(), HttpContext.Current.User.Identity.Name, Path.GetFileName(fileName));

                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(tempFileName));
                    // FileMode.Create on the first chunk empties any leftover temp file; later
                    // chunks open the existing file and write at their offset.
                    using (FileStream fs = File.Open(
                        tempFileName, index == 0 ? FileMode.Create : FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                    {
                        fs.Seek(index, SeekOrigin.Begin);
                        fs.Write(buffer, 0, buffer.Length);

                        // Upload runs when the temp file reaches the total size. For example, with
                        // length 10 and chunks of 4, 4 and 2 bytes at offsets 0, 4 and 8, the
                        // third chunk makes the file 10 bytes long. Without a content type, one is
                        // resolved from the extension.
                        if (fs.Length == length)
                        {
                            fs.Seek(0, SeekOrigin.Begin);
                            Operation<bool> op2 = provider.SaveFile(
                                fs, fileName, contentType ?? MimeTypes.Resolve(Path.GetExtension(fileName)));

                            if (op2.HasError == true)
                                { throw new WorkBookError(op2.ErrorMessage); }
                        }
                    }

                    // The temp file is deleted after the chunk that ends at the total length. In
                    // the example above, this is 2 + 8 = 10.
                    if (buffer.Length + index == length)
                        File.Delete(tempFileName);
                }
                else
                    throw new WorkBookError(op.ErrorMessage);
            }
        }

        /// <summary>
        /// If the file exists, stores a OneTimeToken row of type DownloadNoAuth holding the
        /// provider id and path, and returns its new GUID as a string. Otherwise it throws with the
        /// path followed by message 64133.
        /// </summary>
        public string GetDownloadToken(int providerId, string fullPath)
        {
            BaseStorageProvider provider = GetStorageProvider(providerId);
            if (provider.FileExist(fullPath).Value)
            {
                OneTimeToken token = new OneTimeToken()
                                         {
                                             TokenId = Guid.NewGuid(),
                                             TokenType = (int)OneTimeToken.TokenTypes.DownloadNoAuth,
                                             TokenValue1 = providerId.ToString(),
                                             TokenValue2 = fullPath
                                         };

                this.dataContext.OneTimeTokens.InsertOnSubmit(token);
                this.dataContext.SubmitChanges();
                return token.TokenId.ToString();
            }
            else throw new WorkBookError(fullPath + System.Environment.NewLine + this.dataContext.GetMsgTxt(64133, WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID));
        }

        /// <summary>
        /// Queues one DocumentImport row per file in the tree, recursing into subfolders with save
        /// set to false. As a result, only the outer call submits all rows at once and then runs
        /// DocumentImportTransfer for the current user.
        /// </summary>
        void SaveToDatabase(Directory directory, RefType refType, int refId, int? jobFolderId, int providerId, bool save, int relativeRootLenght)
        {
            if (directory.Files != null)
            {
                foreach (var file in directory.Files)
                {
                    // FileExtension is the text after the last dot, so a name with no dot, such as
                    // "README", is stored whole. Subfolder cuts the root and the file name off the
                    // path. With root "Jobs\123" (8 chars) and file "Jobs\123\Docs\a.pdf" (19
                    // chars), Substring(8, 6) gives "\Docs\", which trims to "Docs".
                    this.dataContext.DocumentImports.InsertOnSubmit(new DocumentImport
                    {
                        FileExtension = file.Name.Split('.').Last(),
                        FileModifiedDate = file.LastWrite,
                        Filename = file.Name,
                        FileSize = file.Size,
                        JobFolderId = jobFolderId,
                        RefId = refId,
                        RefType = (int)refType,
                        Subfolder = file.FullRelativePath.Substring(relativeRootLenght, file.FullRelativePath.Length - (relativeRootLenght + file.Name.Length)).Trim('\\', '/'),
                        UserId = WorkBookMembershipProvider.GetCurrentUser().UserID,
                        ProviderId = providerId,
                    });
                }
            }

            directory.SubDirectoris.ToList().ForEach(subDir => SaveToDatabase(subDir, refType, refId, jobFolderId, providerId, false, relativeRootLenght));

            if (save)
            {
                this.dataContext.SubmitChanges();
                this.dataContext.DocumentImportTransfer(WorkBookMembershipProvider.GetCurrentUser().UserID);
            }
        }
        /// <summary>
        /// These numbers are what is stored in the RefType column of each DocumentImport row.
        /// </summary>
        private enum RefType { Job = 1, Ressource = 2, Pipeline = 3 };

        BaseStorageProvider GetStorageProvider(int providerId)
        {
            return BusinessLogic.Utilities.GetStorageProvider(providerId);
        }

        /// <summary>
        /// Sets the provider id on the item, its files and, recursively, every subfolder. It
        /// returns the same item so the call can be used as a return value.
        /// </summary>
        Directory SetProviderId(Directory item, int value)
        {
            item.ProviderId = value;
            
            if (item.Files != null)
            {
                item.Files.ToList().ForEach(x => x.ProviderId = value);
            }
            
            if (item.SubDirectoris != null)
            {
                item.SubDirectoris.ToList().ForEach(x => SetProviderId(x, value));
            }

            return item;
        }
    }
}
