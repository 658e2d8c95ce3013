/*
 * Part of the documents service. It builds Document rows from storage entries, sets the Public
 * flag on one stored file or on a whole directory subtree, prunes non-public items from directory
 * trees, and runs access checks through a PathAccessChecker. It also holds path-string helpers and
 * storage-provider list, patch and create endpoints. Paths compared against FullRelativePath go
 * through DocumentStaticMethods.PathCombine and CleanPath, so stored and queried forms must be
 * shaped the same way. The expense helpers link a file name to an expense entry, either through a
 * receipt file or through a numeric suffix after a prefix.
 */
using ServiceStack;
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Workbook.Documents.Logic;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.Constants;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.StorageProvider;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using System.Collections.Generic;

namespace WorkBook.Documents.Module.Services
{
    using StorageProvider = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider;

    public partial class DocumentsService : WorkBookService
    {
        /// <summary>
        /// Maps a storage entry to an unsaved Document. The shared fields are set first, then the
        /// file-only or directory-only fields. An entry that is neither keeps the default
        /// LastModified, MimeType, FullRelativePath, Public and Root.
        /// </summary>
        private Document CreateDocument(IEntry entry, string rootDirectoryPath, int? referenceType, int? referenceId, int? jobFolderId)
        {
            var document = new Document();
            document.ReferenceType = referenceType;
            document.ReferenceId = referenceId;
            document.StorageProviderId = entry.ProviderId;
            document.UniqueId = entry.UniqueId;
            document.Name = entry.Name;
            document.FirstSeen = DateTime.UtcNow;
            document.JobFolderId = jobFolderId;

            if (entry is FileDTO fileDTO)
            {
                document.LastModified = fileDTO.LastWrite;
                document.Size = fileDTO.Size;
                // GetExtension keeps the text after the last dot, so "a.b.pdf" gives "pdf"; a name
                // with no dot is passed whole.
                document.MimeType = WorkBook.StorageProvider.MimeTypes.Resolve(GetExtension(fileDTO.Name));
                document.FullRelativePath = DocumentStaticMethods.PathCombine(fileDTO.FilePath);
                // A file counts as public when its raw FilePath contains a PortalFolder segment
                // between backslashes anywhere; the match is case-sensitive and ignores forward
                // slashes.
                document.Public = fileDTO.FilePath.Contains(@"\PortalFolder\");
            }
            if (entry is DirectoryDTO directoryDTO)
            {
                document.LastModified = DateTime.UtcNow;
                document.MimeType = "application/directory";
                document.FullRelativePath = DocumentStaticMethods.PathCombine(directoryDTO.DirectoryPath);
                // Only a directory named exactly PortalFolder is public; subdirectories inside it
                // are not marked by this rule.
                document.Public = document.Name == "PortalFolder";
                // Only the length of the root path is removed, not its text. For root "C:\Docs",
                // "C:\Docs\" leaves "\" and trims to empty, so Root is true, while "C:\Docs\Sub"
                // leaves "Sub", so Root is false. DirectoryPath must be at least as long as the
                // root path or Remove throws.
                if (string.IsNullOrWhiteSpace(directoryDTO.DirectoryPath.Remove(0, rootDirectoryPath.Length).Trim('\\', '/')))
                {
                    document.Root = true;
                }
                else
                {
                    document.Root = false;
                }
            }
            return document;
        }

        [RequiredRole("Employee")]
        public async Task Post(DocumentsPublicRequest request)
        {
            // Rejects a non-positive storage provider id and a blank directory before any database
            // work.
            if (request.Id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "Id must be larger than 0");
            }
            if (string.IsNullOrWhiteSpace(request.DirectoryPath))
            {
                throw new ArgumentNullException(nameof(request.DirectoryPath));
            }
            // With a file name, only the live (not deleted) document at the exact cleaned
            // directory-plus-file path is changed.
            if (!string.IsNullOrWhiteSpace(request.FileName))
            {
                // UpdateOnlyFieldsAsync writes only the Public column and returns the number of
                // rows matched by the Where.
                int result = await Db.UpdateOnlyFieldsAsync(new Document()
                {
                    Public = request.Public,
                }, OrmLiteReadExpressionsApi.From<Document>(Db)
                .Where(x => x.StorageProviderId == request.Id && x.FullRelativePath == CleanPath(DocumentStaticMethods.PathCombine(request.DirectoryPath, request.FileName)) && x.Deleted == null)
                .Update(x => x.Public));
                if (result == 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FileNotFound), MessageEnum.FileNotFound);
                }
            }
            else
            {
                // Without a file name, the directory's own row and every live row whose path
                // starts with it plus a backslash are updated. The added backslash keeps "Docs"
                // from also matching "Docs2".
                int result = await Db.UpdateOnlyFieldsAsync(new Document()
                {
                    Public = request.Public,
                }, OrmLiteReadExpressionsApi.From<Document>(Db)
                .Where(x => x.StorageProviderId == request.Id && (x.FullRelativePath == CleanPath(DocumentStaticMethods.PathCombine(request.DirectoryPath)) || x.FullRelativePath.StartsWith(CleanPath(DocumentStaticMethods.PathCombine(request.DirectoryPath)) + @"\")) && x.Deleted == null)
                .Update(x => x.Public));
                // Zero affected rows means nothing under that path exists, reported as
                // FileNotFound.
                if (result == 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FileNotFound), MessageEnum.FileNotFound);
                }
            }
        }

        private void FilterNonePublicElements(IEnumerable<DirectoryDTO> directories)
        {
            foreach (var directory in directories)
            {
                FilterNonePublicElements(directory);
            }
        }

        /// <summary>
        /// Prunes in place: a file stays only when its Properties hold "Public" equal to "True",
        /// compared case-sensitively. Each list is copied with ToArray, so removing items during
        /// the loop is allowed.
        /// </summary>
        private void FilterNonePublicElements(DirectoryDTO directory)
        {
            foreach (var file in directory.Files.ToArray())
            {
                if (file.Properties == null || !file.Properties.ContainsKey("Public") || file.Properties["Public"] != bool.TrueString)
                {
                    directory.Files.Remove(file);
                }
            }

            foreach (var dir in directory.Directories.ToArray())
            {
                // A non-public subdirectory is kept only if something beneath it is public;
                // otherwise it is dropped and not visited.
                if (dir.Properties == null || !dir.Properties.ContainsKey("Public") || dir.Properties["Public"] != bool.TrueString)
                {
                    if (!HasPublicElements(dir))
                    {
                        directory.Directories.Remove(dir);
                        continue;
                    }
                }
                // Kept directories, public ones included, are pruned recursively, so a public
                // directory can still lose its non-public files.
                FilterNonePublicElements(dir);
            }
        }

        /// <summary>
        /// Depth-first search that stops at the first public file or directory; an empty tree
        /// returns false.
        /// </summary>
        private bool HasPublicElements(DirectoryDTO directory)
        {
            foreach (var file in directory.Files.ToArray())
            {
                if (file.Properties != null && file.Properties.ContainsKey("Public") && file.Properties["Public"] == bool.TrueString)
                {
                    return true;
                }
            }

            foreach (var dir in directory.Directories.ToArray())
            {
                if (dir.Properties != null && dir.Properties.ContainsKey("Public") && dir.Properties["Public"] == bool.TrueString)
                {
                    return true;
                }
                if (HasPublicElements(dir))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false when the file is missing, before any permission check. Upload set to true
        /// checks UploadFile rights; null or false checks ReadFile.
        /// </summary>
        public async Task<bool> Get(DocumentsAccessRequest request)
        {
            var storageProvider = await storageProviderManager.GetStorageProviderById(request.Id);

            var path = DocumentStaticMethods.PathCombine(request.DirectoryPath, request.FileName);
            if (!await storageProvider.FileExistAsync(path))
            {
                return false;
            }

            return await HasAccessToPath(request.Id, request.DirectoryPath, request.FileName, action: request.Upload.GetValueOrDefault() ? FileAction.UploadFile : FileAction.ReadFile);
        }

        private async Task<bool> HasAccessToPath(int storageProviderId, string directoryPath, string fileName = null, Guid? link = null, FileAction action = FileAction.ReadFile)
        {
            return await GetPathAccessChecker(storageProviderId, directoryPath).HasAccessToPath(directoryPath, fileName, link, action);
        }

        /// <summary>
        /// A new checker is built per call from the current session, database connection and
        /// injected services.
        /// </summary>
        private PathAccessChecker GetPathAccessChecker(int storageProviderId, string basePath)
        {
            return new PathAccessChecker(storageProviderId, UserSession, basePath, Db, _documentServiceLogic, _configurationFromDb,
                Request, _workbookResolver, _accessToPageAuthorizer, _messageProvider, _runInProcessExecutor,
                _settingsAccessChecker, _voucherSequenceValidator);
        }

        private void SetDirectoryHeaders(params DirectoryDTO[] directories)
        {
            // The lazy query is enumerated twice, once for the directory count and once, through
            // files, for the file count. Directories with null Files are skipped.
            var allDirectories = directories.SelectMany(x => x.GetAllDirectories());
            Response.AddHeader("Directories", allDirectories.Count().ToString());
            var files = allDirectories.Where(x => x.Files != null).SelectMany(x => x.Files);
            Response.AddHeader("Files", files.Count().ToString());
        }

        /// <summary>
        /// A null path returns an empty string. Carriage returns, line feeds and tabs become
        /// underscores, so "a&lt;tab&gt;b" turns into "a_b". Leading and trailing slashes of either
        /// kind are removed, so "\Docs\x.pdf\" becomes "Docs\x.pdf".
        /// </summary>
        internal static string CleanPath(string path)
        {
            if (path == null)
            {
                return string.Empty;
            }
            return path.Replace('\r', '_').Replace('\n', '_').Replace('\t', '_').Trim(new char[] { '\\', '/' });
        }

        /// <summary>
        /// Normalizes every directory and file path in the trees in place, then strips outer
        /// separators so paths are relative.
        /// </summary>
        private void MakeDirectoryAndFilePathPretty(params DirectoryDTO[] directories)
        {
            var allDirectories = directories.SelectMany(x => x.GetAllDirectories());
            foreach (var directory in allDirectories)
            {
                directory.DirectoryPath = DocumentStaticMethods.PathCombine(directory.DirectoryPath);
                directory.DirectoryPath = directory.DirectoryPath.Trim(new char[] { '/', '\\' });
                if (directory.Files != null)
                {
                    foreach (var file in directory.Files)
                    {
                        file.FilePath = DocumentStaticMethods.PathCombine(file.FilePath);
                        file.FilePath = file.FilePath.Trim(new char[] { '/', '\\' });
                    }
                }
            }
        }

        internal static string GetDirectoryName(string path)
        {
            // Uses whichever separator kind appears last, so "a/b\c.txt" gives "a/b". With no
            // separator the whole path is returned, not an empty string; "\x" gives "".
            var lastPathPassLoc = path.LastIndexOf('\\') > path.LastIndexOf('/') ? path.LastIndexOf('\\') : path.LastIndexOf('/');

            if (lastPathPassLoc == -1)
            {
                return path;
            }
            return path.Substring(0, lastPathPassLoc);
        }

        internal static string GetFileName(string path)
        {
            // Returns the last segment after either separator; a trailing separator yields "".
            return path.Split(new char[] { '\\', '/' }).Last();
        }

        internal static string GetFileNameWithoutExtension(string path)
        {
            // Drops only the last extension: "report.v2.pdf" gives "report.v2".
            return path.Split(new char[] { '\\', '/' }).Last().SplitOnLast('.').First();
        }

        internal static string GetExtension(string path)
        {
            return path.Split(new char[] { '\\', '/' }).Last().SplitOnLast('.').Last();
        }

        public async Task<bool> Get(ValidatePathStringRequest request)
        {
            return ValidatePath(request.Path);
        }

        public async Task Get(ValidateFileFormatInternalRequest request) {
            await _documentServiceLogic.validateAllowedExtensions(request.FileName, request.StorageProviderId, request.DirectoryPath);
        }

        private bool ValidatePath(string path)
        {
            // Checks only the characters the runtime reports as invalid in paths; separators and
            // file-name-only restrictions are not checked.
            var invalidChars = System.IO.Path.GetInvalidPathChars().ToWBHashSet();
            return !path.Any(x => invalidChars.Contains(x));
        }

        /// <summary>
        /// True when a receipt file is named filename plus a dot and any extension, or when the
        /// name is the prefix followed only by digits. For example, prefix "EXP" matches "EXP123".
        /// The prefix is used as a regex pattern, and this match is case-sensitive.
        /// </summary>
        internal static async Task<bool> IsExpenseEntry(IDbConnection db, string filename, string prefix)
        {
            if (await db.ExistsAsync<ExpenseEntry>(x => x.ReceiptFile.StartsWith(filename + ".")))
            {
                return true;
            }
            if (!string.IsNullOrEmpty(prefix) && Regex.IsMatch(filename, "^(" + prefix + @")\d+$"))
            {
                return true;
            }
            return false;
        }

        internal static async Task<int> GetExpenseEntryIdFromFileName(IDbConnection db, string filename, string prefix)
        {
            // A receipt file match takes priority; with none, the id comes from the name itself.
            var expenseEntry = await db.SingleAsync<ExpenseEntry>(x => x.ReceiptFile.StartsWith(filename + "."));
            if (expenseEntry != null)
            {
                return expenseEntry.Id;
            }
            // The prefix is stripped case-insensitively here, so with prefix "EXP", "exp42" parses
            // to 42. A non-numeric remainder makes int.Parse throw.
            return int.Parse(Regex.Replace(filename, "^(" + prefix + ")", "", RegexOptions.IgnoreCase));
        }

        public async Task<List<StorageProvider>> Get(StorageProvidersRequest request)
        {
            var query = OrmLiteReadExpressionsApi.From<StorageProvider>(Db);

            // With Active unset, every provider is returned; otherwise only those with the
            // matching flag.
            if (request.Active.HasValue)
            {
                query.Where(x => x.Active == request.Active.Value);
            }

            return await Db.SelectAsync(query);
        }

        public async Task<StorageProvider> Get(StorageProviderRequest request)
        {
            return await Db.SingleByIdAsync<StorageProvider>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<StorageProvider> Patch(StorageProviderPatchRequest request)
        {
            IPatchDataObject<StorageProvider> patch = await this.PatchObject<StorageProvider>(_userSessionProvider, request.Patch);
            // A provider's implementing class cannot be changed after creation.
            if (patch.Changed(x => x.ClassName))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ClassChangeNotAllowed), MessageEnum.ClassChangeNotAllowed);
            }

            if (patch.Changed(x => x.Name))
            {
                // The name is trimmed before the emptiness check, so a name of only spaces is
                // rejected.
                patch.Current.Name = patch.Current.Name.Trim();
                if (patch.Current.Name.IsNullOrEmpty())
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidStorageProvider), MessageEnum.InvalidStorageProvider);
                }
            }

            // The update notice is sent before the patch is executed and saved.
            SendToChannel("StorageProviderUpdated", new { Id = patch.Current.Id, Type = "Update" });

            return await patch.Execute(true);
        }

        [RequiredRole("2")]
        public async Task<StorageProvider> Put(StorageProviderPutRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException();
            }

            if (request.ClassName == null)
            {
                throw new ArgumentNullException();
            }

            // The available provider types act as prototypes; the first one with the requested
            // class name supplies the name and the setting definitions.
            var storageProviders = await Get(new StorageProvidersInfoRequest());
            if (!storageProviders.Any(x => x.ClassName == request.ClassName))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.StorageProviderMissingInAssembly), MessageEnum.StorageProviderMissingInAssembly);
            }

            var prototype = storageProviders.Where(x => x.ClassName == request.ClassName).ElementAt(0);
            // Set inside the transaction lambda so the id is available after the commit.
            int newId = 0;
            await CreateTransactionAsync(async () =>
            {
                // New providers start inactive and take the prototype's name; selectIdentity
                // returns the generated key.
                var insertId = await Db.InsertAsync(new StorageProvider()
                {
                    ClassName = request.ClassName,
                    Active = false,
                    Name = prototype.Name
                }, selectIdentity: true);
                newId = (int)insertId;

                var setting = new List<StorageProviderSetting>();
                // One setting row is created per prototype setting; a null default stays null and
                // any other default is stored as its string form.
                foreach (var providerSetting in prototype.ProviderSettings)
                {
                    setting.Add(new StorageProviderSetting()
                    {
                        StorageProviderId = newId,
                        SettingName = providerSetting.Name,
                        SettingValue = providerSetting.DefaultValue == null ? null : providerSetting.DefaultValue.ToString(),
                        SettingType = providerSetting.Type,
                        IsRequired = providerSetting.IsRequired,
                        IsHidden = providerSetting.Hidden,
                        UpdateDate = DateTime.UtcNow
                    });
                }
                await Db.InsertAllAsync(setting);
            });

            // Notification and re-read happen only after the transaction has completed.
            SendToChannel("StorageProviderUpdated", new { Id = newId, Type = "Insert" });

            return await Db.SingleByIdAsync<StorageProvider>(newId);
        }

    }
}
