/*
 * Stores and reads files in a SharePoint document library through Microsoft Graph. Each public
 * override cleans its path with ClearPath (the copy methods clean inside their helpers) and hands
 * off to a private helper. The helpers look up the library's drive id once, keep it in _driveId,
 * and address items by path under that drive's root. OnInstantiated chooses the credential mode
 * and builds the Graph client; until it has run, GetGraphClient builds a new client on every call.
 * Folder listings gather folders with their files and then build a tree keyed by item id. Graph
 * errors with known codes are turned into StorageProviderUserException messages.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Graph;
using Newtonsoft.Json;
using ServiceStack.Configuration;
using System.IO;
using System.Net.Http.Headers;
using WorkBook.StorageProvider.Attributes;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageProvider.MicrosoftGraph;
using WorkBook.StorageProvider.MicrosoftGraph.Auth;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;
using Directory = WorkBook.StorageProvider.Abstractions.Directory;
using WorkBook.StorageProvider.Office365.Enums;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace WorkBook.StorageProvider.Office365
{
    [Name("Office 365 SharePoint 2")]
    public partial class Office365SharePointStorageProvider2 : BaseStorageProvider
    {
        /// <summary>
        /// Delegated Graph permission for the authorization code flow: read and write access to
        /// every file the signed-in user can reach.
        /// </summary>
        public static readonly string[] AuthorizationCodeFlowScopes = new[] { "Files.ReadWrite.All" };
        /// <summary>
        /// Limit on polling rounds in CheckOperationStatusAsync. The loop stops once retryCounter
        /// is above 30, so one wait sends at most 32 status requests with 31 delays between them.
        /// </summary>
        private static readonly int maxRetry = 30;

        private readonly IAppSettings _appSettings;
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly ILogger<Office365SharePointStorageProvider2> _logger;
        /// <summary>
        /// Set in OnInstantiated. While it is null, GetGraphClient builds a fresh client on each
        /// call and does not store it.
        /// </summary>
        private GraphServiceClient _graphServiceClient;
        
        /// <summary>
        /// Cached prefix of the form "/drives/{driveId}/root:". GetFullRelativePathAsync removes it
        /// from an item's parent path.
        /// </summary>
        private string _rootRelativePath { get; set; }

        /// <summary>
        /// Fills the cache on the first call. Because the test is IsNullOrEmpty, an empty cached
        /// value is computed again.
        /// </summary>
        private async Task<string> GetRootRelativePath()
        {
            if (string.IsNullOrEmpty(_rootRelativePath))
            {
                _rootRelativePath = await SetRootPathImplAsync();
            }

            return _rootRelativePath;
        }

        

        /// <summary>
        /// Cached id of the chosen document library. Every Graph item request goes through it.
        /// </summary>
        private string _driveId { get; set; }

        /// <summary>
        /// The first call resolves the drive from the site settings in GetDriveIdImplAsync. Later
        /// calls return the cached id and send no request.
        /// </summary>
        private async Task<string> GetDriveId()
        {
            if (string.IsNullOrEmpty(_driveId))
            {
                _driveId = await GetDriveIdImplAsync();
            }

            return _driveId;
        }

        private string _refreshToken;
        /// <summary>
        /// Chooses between refresh-token code flow (true) and client secret with tenant (false)
        /// when GetGraphClient builds a client. OnInstantiated sets it.
        /// </summary>
        private bool usesDefaultClientCredentials = true;

        /// <summary>
        /// The logger is not null-checked. The Log* methods below write through it.
        /// </summary>
        public Office365SharePointStorageProvider2(IAppSettings appSettings, IHttpClientFactory httpClientFactory, ILogger<Office365SharePointStorageProvider2> logger)
        {
            _appSettings = appSettings ?? throw new ArgumentNullException(nameof(appSettings));
            _httpClientFactory = httpClientFactory ?? throw new ArgumentNullException(nameof(httpClientFactory));
            _logger = logger;
            // Both character sets are replaced with '_'. The first set also contains '/' and '\\';
            // the second does not. ClearPath calls ReplaceDisallowedPathCharacters on the whole
            // path.
            FilePathModifier = new FilePathModifier(
                [':', '*', '?', '"', '<', '>', '|', '#', '%', '\'', '/', '\\', '{', '}', '&', '~'],
                [':', '*', '?', '"', '<', '>', '|', '#', '%', '\'', '{', '}', '&', '~'],
                '_'
            );
        }

        public override IFilePathModifier FilePathModifier { get; }

        [Setting("RedirectUri", Hidden = true)]
        public string RedirectUri { get; set; }

        [Setting("RefreshToken", Hidden = true)]
        public string RefreshToken
        {
            get => _refreshToken;
            // Raises the base class's OnPropertyChanged, so a new token value reaches whatever
            // listens for setting changes.
            set
            {
                _refreshToken = value;
                OnPropertyChanged(nameof(RefreshToken));
            }
        }

        [Setting("ClientId")]
        public string ClientId { get; set; }

        [Setting("ClientSecret")]
        public string ClientSecret { get; set; }

        [Setting("TenantId", Hidden = true)]
        public string TenantId { get; set; }

        /// <summary>
        /// Together with PrefixPath and ServiceHostname, this forms the site path that
        /// GetDriveIdImplAsync resolves.
        /// </summary>
        [Setting("SiteRelativePath", IsRequired = true)]
        public string SiteRelativePath { get; set; }

        [Setting("ServiceHostname", IsRequired = true)]
        public string ServiceHostname { get; set; }

        /// <summary>
        /// When empty, GetDriveIdImplAsync writes "sites" into it before building the site path.
        /// </summary>
        [Setting("PrefixPath", IsRequired = false)]
        public string PrefixPath { get; set; }

        /// <summary>
        /// When empty, the site's default drive is used. Otherwise a drive with this name
        /// (case-insensitive) must exist, or drive lookup fails.
        /// </summary>
        [Setting("DocumentLibraryName", IsRequired = false)]
        public string DocumentLibraryName { get; set; }

        /// <summary>
        /// Requires ClientId and ClientSecret to be both custom or both default. For example, a
        /// custom ClientId with a blank secret throws. When both are blank or equal to the
        /// defaults, the defaults are copied into the properties. Afterwards the Graph client is
        /// built. That step throws if the chosen mode lacks a refresh token or tenant id, so
        /// base.OnInstantiated is never reached.
        /// </summary>
        public override void OnInstantiated()
        {
            var (defaultClientId, defaultClientSecret) = MicrosoftOAuthAppSettings.ReadDefault(_appSettings);

            // A blank value, or one that matches the default ignoring case, counts as default.
            var isClientIdToDefaultValue = string.IsNullOrWhiteSpace(ClientId) || string.Equals(ClientId, defaultClientId, StringComparison.InvariantCultureIgnoreCase);
            var isClientSecretToDefaultValue = string.IsNullOrWhiteSpace(ClientSecret) || string.Equals(ClientSecret, defaultClientSecret, StringComparison.InvariantCultureIgnoreCase);
            if (isClientIdToDefaultValue != isClientSecretToDefaultValue)
            {
                throw new InvalidOperationException("Invalid client credentials configuration." +
                                                    "You must either provide both ClientID and ClientSecret, or leave the default values.");
            }

            if (isClientIdToDefaultValue)
            {

                usesDefaultClientCredentials = true;
                //ensure the default values are set to the properties, 
                //so they will be stored if the final call is successful
                ClientId = defaultClientId;
                ClientSecret = defaultClientSecret;
            }
            else
            {
                usesDefaultClientCredentials = false;
            }
            // Only this assignment fills _graphServiceClient. Every later GetGraphClient call
            // returns this instance.
            _graphServiceClient = GetGraphClient();

            base.OnInstantiated();
        }

        public override async Task CopyDirectoryAsync(string fullPath, string newFullPath)
        {
            // Paths are passed raw. CopyDirectoryImplAsync cleans both of them itself.
            await CopyDirectoryImplAsync(fullPath, newFullPath);
        }

        public override async Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false)
        {
            // With awaitReturn false the call returns as soon as Graph accepts the copy request,
            // without waiting for the copy to finish.
            await CopyFileImplAsync(relativePath, newRelativePath, awaitReturn);
        }

        public override async Task CreateDirectoryAsync(string directoryName)
        {
            await CreateDirectoryImplAsync(ClearPath(directoryName));
        }

        public override async Task DeleteDirectoryAsync(string relativePath)
        {
            // The Folder kind makes DeleteItemImplAsync refuse a path that points to a file.
            await DeleteItemImplAsync(ClearPath(relativePath), Office365SharePointStorageDriveItemType.Folder);
        }

        public override async Task DeleteFileAsync(string relativePath)
        {
            await DeleteItemImplAsync(ClearPath(relativePath), Office365SharePointStorageDriveItemType.File);
        }

        /// <summary>
        /// Returns false both for a missing path and for a path that points to a file.
        /// </summary>
        public override async Task<bool> DirectoryExistAsync(string relativePath)
        {
            return await DirectoryExistImplAsync(ClearPath(relativePath));
        }

        private async Task<bool> DirectoryExistImplAsync(string relativePath)
        {
            // GetDirectoryItemImplAsync gives null for a 404 and for non-folder items, so either
            // case reads as "does not exist".
            return await GetDirectoryItemImplAsync(relativePath) != null;
        }

        public override async Task<bool> FileExistAsync(string relativePath)
        {
            return await FileExistImplAsync(ClearPath(relativePath));
        }

        public override async Task<Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            return await GetDirectoryImplAsync(ClearPath(relativePath), includeSubDirectories, includeFiles, recursive);
        }

        public override async Task<FileInfo> GetFileAsync(string relativePath)
        {
            // A missing path is not caught here, so the Graph error reaches the caller.
            var driveItem = await GetItemImplAsync(ClearPath(relativePath));
            if (driveItem.Folder != null)
            {
                throw new StorageProviderUserException("Given path points to a folder not a file");
            }

            // FullRelativePath keeps the caller's uncleaned path. A missing timestamp becomes
            // DateTime.MinValue and a missing size becomes 0.
            var fileInfo = new FileInfo
            {
                UniqueId = driveItem.Id,
                Name = driveItem.Name,
                FullRelativePath = relativePath,
                LastWrite = driveItem.LastModifiedDateTime?.UtcDateTime ?? DateTime.MinValue,
                Size = driveItem.Size.GetValueOrDefault()
            };

            return fileInfo;
        }


        public override async Task<Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            // An empty path makes GetItemImplAsync fetch the drive root itself.
            return await GetDirectoryImplAsync("", includeSubDirectories, includeFiles, recursive);
        }

        public override async Task<Stream> LoadFileAsync(string relativePath)
        {
            return await LoadFileImplAsync(ClearPath(relativePath));
        }

        public override async Task MoveDirectoryAsync(string relativePath, string newRelativePath)
        {
            var sourcePath = ClearPath(relativePath);
            var destinationPath = ClearPath(newRelativePath);

            // Both paths are cleaned before the parent folders are compared, so "a/x" and "a\\x"
            // count as the same folder.
            await MoveItemImplAsync(sourcePath, destinationPath, Office365SharePointStorageDriveItemType.Folder);
        }

        public override async Task MoveFileAsync(string relativePath, string newRelativePath)
        {
            var sourcePath = ClearPath(relativePath);
            var destinationPath = ClearPath(newRelativePath);
            
            await MoveItemImplAsync(sourcePath, destinationPath, Office365SharePointStorageDriveItemType.File);
        }

        public override async Task SaveFileAsync(Stream fileStream, string fileName, string contentType)
        {
            // contentType is not passed on. fileName is used as the item path under the drive
            // root.
            await SaveFileImplAsync(fileStream, fileName);
        }

        public override async Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType)
        {
            // The whole buffer is wrapped in a seekable MemoryStream, so an empty buffer goes
            // through the empty-file upload.
            using var ms = new MemoryStream(buffer);
            await SaveFileImplAsync(ms, fileName);
        }

        /// <summary>
        /// Builds a Directory tree for relativePath. A missing folder gives an empty Directory
        /// instead of an error. Each Graph folder becomes a Directory stored in a dictionary keyed
        /// by item id, and each one is attached to its parent through ParentReference.Id.
        /// </summary>
        private async Task<Directory> GetDirectoryImplAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            var parentFolder = await GetDirectoryItemImplAsync(relativePath);
            
            if(parentFolder == null)
            {
                return new Directory();
            }


            // Lookup by Graph item id. Children are attached to their parent through this
            // dictionary.
            var directories = new Dictionary<string, Directory>();

            var driveId = await GetDriveId();

            // Registers the requested folder first, so the loop below only fills in its files.
            var parentDirectory = CreateParentDirectory(relativePath, parentFolder, directories);

            var directoryWithChildren = new List<(DriveItem, List<DriveItem>)>();
            // The helper appends each folder after all of its descendants.
            var driveItems = await GetDirectoryWithChildrenAsync(driveId, parentFolder, recursive, directoryWithChildren);
            // Reversing that post-order puts every folder before its subfolders, so
            // PopulateNewDirectoryAsync always finds the parent already registered. A side effect
            // is that subfolders appear in reverse of Graph's listing order.
            driveItems.Reverse();

            foreach (var item in driveItems)
            {
                // Only the requested folder is already in the dictionary when its turn comes.
                if (directories.ContainsKey(item.Item1.Id))
                {
                    await IncludeFilesIntoDirectoryAsync(includeFiles, directories, item);
                    continue;
                }

                // When includeSubDirectories is false, every other folder is skipped and the
                // result holds only the requested folder and, if asked for, its files.
                if (includeSubDirectories)
                {
                    await PopulateNewDirectoryAsync(includeFiles, directories, item);
                }
            }

            // The requested folder's entry, which now holds the whole tree built below it.
            return directories[parentDirectory.UniqueId];
        }

        /// <summary>
        /// The entry point's FullRelativePath is the cleaned path without a leading slash. Entries
        /// made later through GetFullRelativePathAsync start with '/'.
        /// </summary>
        private static Directory CreateParentDirectory(string relativePath, DriveItem parentFolder, Dictionary<string, Directory> directories)
        {
            var parentDirectory2 = new Directory
            {
                UniqueId = parentFolder.Id,
                Name = parentFolder.Name,
                FullRelativePath = relativePath,
                LastWrite = parentFolder.LastModifiedDateTime?.UtcDateTime ?? DateTime.MinValue,
                SubDirectories = new List<Directory>(),
                Files = new List<FileInfo>()
            };
            // Both lists are created as List, which the cast in PopulateNewDirectoryAsync depends
            // on.
            directories.Add(parentDirectory2.UniqueId, parentDirectory2);
            return parentDirectory2;
        }

        /// <summary>
        /// Dictionary.Add throws if the same item id is seen twice.
        /// </summary>
        private async Task PopulateNewDirectoryAsync(bool includeFiles, Dictionary<string, Directory> directories, (DriveItem Item1, List<DriveItem> Item2) item)
        {
            var newDirectory = await CreateNewDirectoryAsync(includeFiles, item);
            directories.Add(newDirectory.UniqueId, newDirectory);

            // A parent is always present because of the reversed order. The exception guards
            // against an item whose parent was not listed.
            if (directories.ContainsKey(item.Item1.ParentReference.Id))
            {
                ((List<Directory>)(directories[item.Item1.ParentReference.Id].SubDirectories)).Add(newDirectory);
            }
            else
            {
                throw new InvalidOperationException("Parent reference not found in directory");
            }
        }

        private async Task IncludeFilesIntoDirectoryAsync(bool includeFiles, Dictionary<string, Directory> directories, (DriveItem Item1, List<DriveItem> Item2) item)
        {
            // Replaces the entry's file list instead of adding to it. Without includeFiles the
            // list is left empty.
            var directory = directories[item.Item1.Id];
            var files = !includeFiles ? new List<FileInfo>() : await GetIncludeList(item.Item2);
            directory.Files = files;
        }

        /// <summary>
        /// Builds FileInfo entries one after another, awaiting each path. The same path rule is
        /// used as for folders, without replacing characters.
        /// </summary>
        private async Task<List<FileInfo>> GetIncludeList(List<DriveItem> childrenItems)
        {

            var result = new List<FileInfo>();

            foreach (var child in childrenItems)
            {
                result.Add(new FileInfo
                {
                    UniqueId = child.Id,
                    Name = child.Name,
                    FullRelativePath = await GetFullRelativePathAsync(child, false),
                    LastWrite = child.LastModifiedDateTime?.UtcDateTime ?? DateTime.MinValue,
                    Size = child.Size.GetValueOrDefault()
                });
            }
            
            return result;
        }

        /// <summary>
        /// Converts a subfolder and its files in the same way as GetIncludeList. In non-recursive
        /// mode the files list of a subfolder is always empty, so no files appear under subfolders.
        /// </summary>
        private async Task<Directory> CreateNewDirectoryAsync(bool includeFiles, (DriveItem Item1, List<DriveItem> Item2) item)
        {
            return new Directory
            {
                UniqueId = item.Item1.Id,
                Name = item.Item1.Name,
                FullRelativePath = await GetFullRelativePathAsync(item.Item1, false),
                LastWrite = item.Item1.LastModifiedDateTime?.UtcDateTime ?? DateTime.MinValue,
                SubDirectories = new List<Directory>(),
                Files = !includeFiles ? [] : await item.Item2.SelectAsync(async x => new FileInfo
                {
                    UniqueId = x.Id,
                    Name = x.Name,
                    FullRelativePath = await GetFullRelativePathAsync(x, false),
                    LastWrite = x.LastModifiedDateTime?.UtcDateTime ?? DateTime.MinValue,
                    Size = x.Size.GetValueOrDefault()
                })
            };
        }

        /// <summary>
        /// Fills the shared accumulator and returns that same list. Files are grouped with their
        /// own folder. Subfolders are either descended into (recursive) or added with an empty file
        /// list.
        /// </summary>
        private async Task<List<(DriveItem, List<DriveItem>)>> GetDirectoryWithChildrenAsync(string driveId, DriveItem directory, bool recursive, List<(DriveItem, List<DriveItem>)> driveItems)
        {
            // Reads every page of children per folder, following NextPageRequest until none is left.
            var driveItemsPage = await GetGraphClient().Drives[driveId].Items[directory.Id].Children.Request().GetAsync();
            // Copies the first page before following the next links, so its items are kept.
            var driveItemsRequest = new List<DriveItem>(driveItemsPage);
            while (driveItemsPage.NextPageRequest != null)
            {
                driveItemsPage = await driveItemsPage.NextPageRequest.GetAsync();
                driveItemsRequest.AddRange(driveItemsPage);
            }

            var childrenItems = new List<DriveItem>();

            foreach (var driveItemChild in driveItemsRequest)
            {
                // Any child without a Folder facet, such as a file, counts as a file of this
                // folder.
                if (driveItemChild.Folder == null)
                {
                    childrenItems.Add(driveItemChild);
                    continue;
                }

                if (recursive)
                {
                    await GetDirectoryWithChildrenAsync(driveId, driveItemChild, recursive, driveItems);
                }
                else
                {
                    driveItems.Add((driveItemChild, new List<DriveItem>()));
                }
            }

            // The folder is added only after its subfolders, which is the order that
            // GetDirectoryImplAsync reverses.
            driveItems.Add((directory, childrenItems));

            return driveItems;
        }

        /// <summary>
        /// Creates the last path segment inside its parent, addressing the parent by path from the
        /// drive root. For example, "a/b/c" creates "c" under "root:/a/b:", while "c" alone creates
        /// it under "root".
        /// </summary>
        private async Task CreateDirectoryImplAsync(string directoryName)
        {
            try
            {
                var graphClient = GetGraphClient();
                directoryName = directoryName.TrimStart('/').TrimEnd('/');
                // Path segments are always separated by '/', because ClearPath already converted
                // '\\'.
                var pathElements = directoryName.Split('/');
                var folderName = pathElements.Last();
                var path = "root";

                if (pathElements.Length > 1)
                {
                    path += ":/" + string.Join("/", pathElements.Take(pathElements.Length - 1)) + ":";
                }

                var newFolder = new DriveItem
                {
                    Name = folderName,
                    Folder = new Folder(),
                    AdditionalData = new Dictionary<string, object> { { "@microsoft.graph.conflictBehavior", "fail" } }
                };

                var driveId = await GetDriveId();
                await graphClient.Drives[driveId].Items[path].Children
                    .Request()
                    .AddAsync(newFolder);
            }
            catch (ServiceException e)
            {
                // Other Graph errors, such as a missing parent folder, are rethrown unchanged.
                if (e.StatusCode == System.Net.HttpStatusCode.Conflict && e.Error.Code == "nameAlreadyExists")
                {
                    throw new StorageProviderUserException("A folder with the same name already exists");
                }
                throw;
            }
        }

        /// <summary>
        /// Starts a Graph copy of a folder into an existing parent under a new name. The operation
        /// is not polled, so it may still be running when this method returns.
        /// </summary>
        private async Task CopyDirectoryImplAsync(string sourcePath, string destinationPath)
        {
            try
            {
                var graphClient = GetGraphClient();

                var sourceItem = await GetItemImplAsync(ClearPath(sourcePath));

                destinationPath = ClearPath(destinationPath);
                // DirectoryInfo.Name gives the last segment. For example, "x/y/new" gives "new"
                // and its parent is "x/y".
                var destinationFolderName = new DirectoryInfo(destinationPath).Name;
                // Path.GetDirectoryName may return '\\' separators depending on the OS. The
                // DirectoryExistAsync check below cleans the path again. For a single segment it
                // returns "", which means the drive root.
                var destinationParentDirectory = Path.GetDirectoryName(destinationPath);

                if (!await DirectoryExistAsync(destinationParentDirectory))
                {
                    // A made-up code lets the catch below report a missing destination the same
                    // way as Graph's own codes.
                    throw new ServiceException(new Error { Code = "destinationDontExists" });
                }

                var destinationParentItem = await GetItemImplAsync(destinationParentDirectory);

                var driveId = await GetDriveId();
                await graphClient.Drives[driveId].Items[sourceItem.Id].Copy(
                    destinationFolderName,
                    new ItemReference { Id = destinationParentItem.Id, DriveId = driveId })
                    .Request()
                    .PostAsync();
            }
            catch (ServiceException ex)
            {
                // itemNotFound comes from resolving the source or the destination parent. Both are
                // reported as a missing source.
                if (ex.Error.Code == "itemNotFound")
                {
                    throw new StorageProviderUserException("Source directory path does not exist");
                }
                if (ex.Error.Code.Equals("destinationDontExists"))
                {
                    throw new StorageProviderUserException("Destination path does not exists");
                }
                throw;
            }
        }

        /// <summary>
        /// Copies one file into an existing folder under the destination's file name. With
        /// awaitReturn it polls Graph's monitor URL until the copy finishes, fails or times out.
        /// </summary>
        private async Task CopyFileImplAsync(string sourcePath, string destinationPath, bool awaitReturn)
        {
            try
            {
                var graphClient = GetGraphClient();
                var sourceItem = await GetItemImplAsync(ClearPath(sourcePath));

                destinationPath = ClearPath(destinationPath);
                var destinationFileName = Path.GetFileName(destinationPath);
                var destinationDirectory = Path.GetDirectoryName(destinationPath);

                if (!await DirectoryExistAsync(destinationDirectory))
                {
                    throw new ServiceException(new Error { Code = "destinationDontExists" });
                }

                var destinationParent = await GetItemImplAsync(destinationDirectory);
                var driveId = await GetDriveId();


                // The request is built as a raw HttpRequestMessage, so that the body is exactly
                // the name plus parentReference object serialized below.
                var copyRequest = graphClient.Drives[driveId].Items[sourceItem.Id].Copy().Request().GetHttpRequestMessage();
                var jsonObject = new GraphCopyItemObject()
                {
                    name = destinationFileName,
                    parentReference = new ItemReference() { Id = destinationParent.Id, DriveId = driveId }
                };

                copyRequest.Method = HttpMethod.Post;
                copyRequest.Content = graphClient.HttpProvider.Serializer.SerializeAsJsonContent(jsonObject);


                // The monitor URL comes back in the Location header of the response.
                var response = await graphClient.HttpProvider.SendAsync(copyRequest);
                LogStartCopyingFile(destinationFileName, destinationDirectory);

                // When awaitReturn is false, or when there is no Location header, no status is
                // checked. The "finished" log entry then only means the request was sent.
                if (response.IsSuccessStatusCode && awaitReturn)
                {
                    if (response.Headers.TryGetValues("Location", out var headerValues))
                    {
                        await CheckOperationStatusAsync(headerValues);
                    }
                }
                LogFinishedCopyingFile(destinationFileName, destinationDirectory);
            }
            catch (ServiceException ex)
            {
                LogCopyFileFailed(ex);
                // Depends on Graph's exact message text. It only applies when the caller passed an
                // empty source path.
                if (ex.Message.Equals("One of the provided arguments is not acceptable.") && string.IsNullOrEmpty(sourcePath))
                {
                    throw new StorageProviderUserException("Source directory path cannot be empty");
                }

                if (ex.Error.Code.Equals("destinationDontExists"))
                {
                    throw new StorageProviderUserException("Destination path does not exists");
                }

                if (ex.Error.Code.Equals("itemNotFound"))
                {
                    throw new StorageProviderUserException("Source file does not exist");
                }

                throw;
            }
        }

        /// <summary>
        /// Polls the monitor URL with a plain HttpClient, which sends no Graph auth header. The
        /// wait starts at 10 ms and grows by 1.5 with rounding up: 10, 15, 23, 35, 53. A
        /// Retry-After header replaces the current wait.
        /// </summary>
        private async Task CheckOperationStatusAsync(IEnumerable<string> headerValues)
        {
            var url = headerValues.First();
            var isOperationCompleted = false;

            var retryCounter = 0;
            var waitTime = 10;
            LogCheckCopyStatusStarted();
            while (!isOperationCompleted)
            {
                using (var httpClient = new HttpClient())
                {
                    using (var response = await httpClient.GetAsync(url))
                    {
                        var responseStr = await response.Content.ReadAsStringAsync();
                        LogApiResponse(responseStr);
                        // On a 429 with Retry-After the next delay comes from the header instead.
                        // For example, "2" gives 2000 ms, and growth continues from there.
                        waitTime = CheckThrottling(waitTime, response);

                        // Failed responses are retried at first. After more than 15 rounds, a
                        // non-429 failure ends the wait. A 429 keeps retrying until maxRetry.
                        if (!response.IsSuccessStatusCode && retryCounter > 15 && response.StatusCode != System.Net.HttpStatusCode.TooManyRequests)
                        {
                            throw new StorageProviderUserException($"Cannot get success response from the api" +
                                                                   $" after: {retryCounter} tries. ResponsCode: {response.StatusCode}");
                        }

                        if (response.IsSuccessStatusCode)
                        {
                            var operationStatus = JsonConvert.DeserializeObject<GraphOperationStatus>(responseStr);

                            // The comparison is exact and case-sensitive. Any other status, such
                            // as inProgress, leads to another round.
                            isOperationCompleted = operationStatus.Status.Equals("completed");
                            if (isOperationCompleted)
                            {
                                LogCopyOperationCompleted(retryCounter, waitTime);
                            }

                            // A failed copy ends the wait at once with Graph's error message.
                            if (operationStatus.Status.Equals("failed"))
                            {
                                throw new StorageProviderUserException(operationStatus.Error.Message);
                            }
                        }
                    }
                }

                // The check comes before the counter is raised, so the last request is made with
                // retryCounter at 31.
                if (isOperationCompleted || retryCounter > maxRetry)
                {
                    break;
                }

                retryCounter++;
                LogWaitingForCopyCompletion(retryCounter, waitTime);
                await Task.Delay(waitTime);
                // Growth happens after the delay, so a throttle value is used in full once before
                // it is scaled.
                waitTime = (int)Math.Ceiling(waitTime * 1.5);
            }

            LogCheckCopyStatusCompleted();
            if (!isOperationCompleted)
            {
                // The message reports the last wait time, not the total time waited.
                throw new StorageProviderUserException($"The operation did not completed in a given time: {waitTime}ms");
            }
        }

        /// <summary>
        /// Turns Retry-After seconds into milliseconds, rounding up. For example, "1.5" gives 1500.
        /// Without throttling the given wait is returned unchanged.
        /// </summary>
        private int CheckThrottling(int waitTime, HttpResponseMessage response)
        {
            if (IsApiThrottling(response, out var retryAfterHeader))
            {
                waitTime = (int)Math.Ceiling(decimal.Parse(retryAfterHeader.First()) * 1000);
                LogApiThrottling(waitTime);
            }

            return waitTime;
        }

        private bool IsApiThrottling(HttpResponseMessage response, out IEnumerable<string> retryAfterHeader)
        {
            retryAfterHeader = null;
            // True only for a 429 that also carries Retry-After. A 429 without the header keeps
            // the current wait time.
            return response.StatusCode == System.Net.HttpStatusCode.TooManyRequests &&
                   response.Headers.TryGetValues("Retry-After", out retryAfterHeader);
        }

        /// <summary>
        /// Reads the item, checks that it is the expected kind, then deletes it by id. Errors from
        /// Graph, such as a missing path, are not translated.
        /// </summary>
        private async Task DeleteItemImplAsync(string relativePath, Office365SharePointStorageDriveItemType deletionType)
        {
            var graphClient = GetGraphClient();
            var item = await GetItemImplAsync(relativePath);

            ValidateItem(deletionType, item, Office365SharePointStorageDriveItemAction.Deletion);
            var driveId = await GetDriveId();
            var deleteItemRequest = graphClient.Drives[driveId].Items[item.Id].Request();
            // The If-Match ETag makes the delete apply only to the version just read. A change in
            // between makes Graph reject the request.
            deleteItemRequest.Headers.Add(new HeaderOption("if-match", item.ETag));

            await deleteItemRequest.DeleteAsync();
        }

        /// <summary>
        /// A move within the same parent becomes a rename. Otherwise the item gets a new parent and
        /// the destination's last segment as its name. For example, "a/x.txt" to "b/y.txt" ends as
        /// y.txt in b.
        /// </summary>
        private async Task MoveItemImplAsync(string sourcePath, string destinationPath, Office365SharePointStorageDriveItemType itemType)
        {
            var fileName = Path.GetFileName(destinationPath);

            try
            {
                ValidatePath(sourcePath, Office365SharePointStorageDriveItemAction.Move);

                var sourceParentDirectory = Path.GetDirectoryName(sourcePath);
                var destinationDirectory = Path.GetDirectoryName(destinationPath);
                // Both sides come from Path.GetDirectoryName, so the separators are consistent.
                // Top-level items give "" on both sides.
                if (sourceParentDirectory.Equals(destinationDirectory))
                {
                    // In the rename branch the item kind is not checked. itemType only shapes the
                    // error text.
                    await RenameItemImplAsync(sourcePath, destinationPath, itemType);
                    return;
                }

                var graphClient = GetGraphClient();

                var driveId = await GetDriveId();

                // An empty destination folder cleans to "", which resolves to the drive root.
                var newParentReferenceItem = await GetItemImplAsync(ClearPath(destinationDirectory));
                var newParentReferenceId = newParentReferenceItem.Id;

                var item = await GetItemImplAsync(sourcePath);

                ValidateItem(itemType, item, Office365SharePointStorageDriveItemAction.Move);

                
                var updateRequest = new DriveItem()
                {
                    ParentReference = new ItemReference
                    {
                        Id = newParentReferenceId
                    },
                    Name = fileName,
                    AdditionalData = new Dictionary<string, object> { { "@microsoft.graph.conflictBehavior", "fail" } }
                };
                await graphClient.Drives[driveId].Items[item.Id].Request().UpdateAsync(updateRequest);
            }
            catch (ServiceException e)
            {
                if (e.StatusCode == System.Net.HttpStatusCode.Conflict &&
                    e.Error.Code == "nameAlreadyExists")
                {
                    throw new StorageProviderUserException($"A {itemType} with the same name \"{fileName}\" already exists");
                }

                // A 404 can come from the source or from the destination folder. The message names
                // only the destination file name.
                if (e.StatusCode == System.Net.HttpStatusCode.NotFound &&
                    e.Error.Code == "itemNotFound")
                {
                    throw new StorageProviderUserException($"The requested {itemType} \"{fileName}\" does not exist");
                }
                throw;
            }
        }

        /// <summary>
        /// Changes only the name of the existing item, looked up by its old path, and keeps it in
        /// its current folder.
        /// </summary>
        private async Task RenameItemImplAsync(string relativePath, string newRelativePath, Office365SharePointStorageDriveItemType itemType)
        {
            try
            {
                // Identical paths send no request at all.
                if (relativePath.Equals(newRelativePath))
                {
                    return;
                }

                var graphClient = GetGraphClient();

                var existingItem = await GetItemImplAsync(relativePath);

                var itemName = Path.GetFileName(newRelativePath);
                var item = new DriveItem
                {
                    Name = itemName
                };

                var driveId = await GetDriveId();
                await graphClient.Drives[driveId].Items[existingItem.Id].Request().UpdateAsync(item);
            }
            catch (ServiceException e)
            {
                if (e.StatusCode == System.Net.HttpStatusCode.Conflict &&
                    e.Error.Code == "nameAlreadyExists")
                {
                    throw new StorageProviderUserException($"A {itemType} with the same name already exists");
                }

                if (e.StatusCode == System.Net.HttpStatusCode.NotFound &&
                    e.Error.Code == "itemNotFound")
                {
                    throw new StorageProviderUserException($"The requested {itemType} does not exist");
                }
                throw;
            }
        }

        /// <summary>
        /// A folder gives false. Any exception whose message contains "itemNotFound" also gives
        /// false. Every other error is rethrown.
        /// </summary>
        private async Task<bool> FileExistImplAsync(string relativePath)
        {
            try
            {
                var item = await GetItemImplAsync(relativePath);
                return item != null && item.File != null;
            }
            catch (Exception e)
            {
                if (e.Message.Contains("itemNotFound"))
                {
                    return false;
                }

                throw;
            }
        }

        /// <summary>
        /// Returns Graph's content stream for the item at relativePath. The caller owns and
        /// disposes the stream.
        /// </summary>
        private async Task<Stream> LoadFileImplAsync(string relativePath)
        {
            var graphClient = GetGraphClient();

            var driveId = await GetDriveId();
            return await graphClient.Drives[driveId].Root
                .ItemWithPath(relativePath)
                .Content
                .Request().GetAsync();
        }

        /// <summary>
        /// Chooses a simple PUT for seekable empty streams and an upload session for everything
        /// else. A stream that cannot seek always goes through chunking.
        /// </summary>
        private async Task SaveFileImplAsync(Stream fileStream, string filePath)
        {
            if (fileStream == null)
            {
                throw new StorageProviderUserException("File stream is empty");
            }
            if (filePath == null)
            {
                throw new StorageProviderUserException("File path is empty");
            }

            //If the stream is empty graph returns 400 ERR
            if (fileStream.CanSeek && fileStream.Length == 0)
            {
                await SaveEmptyFile(fileStream, filePath);
            }
            else
            {
                await SaveFileByChunking(fileStream, filePath);
            }
        }

        /// <summary>
        /// Uploads the content in a single PUT to the path under the drive root.
        /// </summary>
        private async Task SaveEmptyFile(Stream fileStream, string filePath)
        {

            try
            {
                var graphClient = GetGraphClient();
                var driveId = await GetDriveId();
                await graphClient.Drives[driveId].Root
                    .ItemWithPath(filePath)
                    .Content
                    .Request()
                    .PutAsync<DriveItem>(fileStream);
            }
            catch (ServiceException e)
            {
                // Maps a name clash to a user message. Other Graph errors pass through.
                if (e.StatusCode == System.Net.HttpStatusCode.Conflict &&
                    e.Error.Code == "nameAlreadyExists")
                {
                    throw new StorageProviderUserException("A file with the same name already exists");
                }
                throw;
            }
        }

        //If we put empty stream, error is thrown : item size is not null
        private async Task SaveFileByChunking(Stream fileStream, string filePath)
        {

            // An upload session is created at the target path. ChunkedUploadProvider then splits
            // the stream into chunk requests sent one after another.
            try
            {
                var graphClient = GetGraphClient();
                var driveId = await GetDriveId();

                var session = await graphClient.Drives[driveId].Root
                    .ItemWithPath(filePath)
                    .CreateUploadSession()
                    .Request()
                    .PostAsync();

                var uploadProvider = new ChunkedUploadProvider(session, graphClient, fileStream);
                var requests = uploadProvider.GetUploadChunkRequests();
                var exceptions = new List<Exception>();

                foreach (var request in requests)
                {
                    // yes, exceptions for control flow are horrible, but:
                    // ignoring exceptions would result in S2486 and throwing them immediately is less readable than this
                    await uploadProvider.GetChunkRequestResponseAsync(request, exceptions);
                }

                // The AggregateException is not a ServiceException, so the catch below lets it
                // through unchanged.
                if (exceptions.Any())
                {
                    throw new AggregateException(exceptions);
                }
            }
            catch (ServiceException e)
            {
                if (e.StatusCode == System.Net.HttpStatusCode.Conflict &&
                    e.Error.Code == "nameAlreadyExists")
                {
                    throw new StorageProviderUserException("A file with the same name already exists");
                }
                throw;
            }

        }

        /// <summary>
        /// Gives null both for a 404 and for an existing item that is not a folder. Other Graph
        /// errors are rethrown.
        /// </summary>
        private async Task<DriveItem> GetDirectoryItemImplAsync(string relativePath)
        {
            try
            {
                var item = await GetItemImplAsync(relativePath);                
                return item?.Folder != null ? item : null;
            }
            catch (ServiceException e) when (e.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches a DriveItem by path relative to the drive root. null or "" selects the root. A
        /// missing path surfaces as Graph's ServiceException, which callers map to their own
        /// messages.
        /// </summary>
        private async Task<DriveItem> GetItemImplAsync(string relativePath)
        {
            var graphClient = GetGraphClient();

            DriveItem item;
            var driveId = await GetDriveId();
            if (string.IsNullOrEmpty(relativePath))
            {
                item = await graphClient.Drives[driveId].Root
                    .Request().GetAsync();
            }
            else
            {
                item = await graphClient.Drives[driveId].Root
                    .ItemWithPath(relativePath)
                    .Request().GetAsync();
            }

            return item;
        }

        /// <summary>
        /// Compares the expected kind with the item's Folder facet. The action name is included in
        /// the message, for example "Deletion of a file failed…".
        /// </summary>
        private static void ValidateItem(Office365SharePointStorageDriveItemType itemType, DriveItem item, Office365SharePointStorageDriveItemAction action)
        {
            if (itemType == Office365SharePointStorageDriveItemType.File && item.Folder != null)
            {
                throw new StorageProviderUserException($"{action} of a file failed because the given path points to a folder");
            }
            if (itemType == Office365SharePointStorageDriveItemType.Folder && item.Folder == null)
            {
                throw new StorageProviderUserException($"{action} of a folder failed because the given path points to a file");
            }
        }

        /// <summary>
        /// Only an empty source path for a Move is rejected, which keeps the drive root from being
        /// moved.
        /// </summary>
        private static void ValidatePath(string relativePath, Office365SharePointStorageDriveItemAction action)
        {
            if (string.IsNullOrEmpty(relativePath) && action == Office365SharePointStorageDriveItemAction.Move)
            {
                throw new StorageProviderUserException("Root folder cannot be moved");
            }
        }

        /// <summary>
        /// Resolves the site at "/{PrefixPath}/{SiteRelativePath}:" on ServiceHostname, then picks
        /// its default drive or the drive whose name matches DocumentLibraryName.
        /// </summary>
        private async Task<string> GetDriveIdImplAsync()
        {
            if (string.IsNullOrEmpty(PrefixPath))
            {
                // The default is written back to the property, not just used locally.
                PrefixPath = "sites";
            }

            var sitesRequestBuilder = GetGraphClient().Sites.GetByPath($"/{PrefixPath}/{SiteRelativePath}:", ServiceHostname ?? "");

            Drive drive;
            if (string.IsNullOrEmpty(DocumentLibraryName))
            {
                drive = await sitesRequestBuilder.Drive.Request().GetAsync();
            }
            else
            {
                // Matches ignoring case among the drives returned by one request. No match leaves
                // drive null.
                drive = (await sitesRequestBuilder.Drives.Request().GetAsync()).FirstOrDefault(x => x.Name.Equals(DocumentLibraryName, StringComparison.InvariantCultureIgnoreCase));
            }

            if (drive == null)
            {
                // The message shows DocumentLibraryName, which is empty when the default drive
                // itself is null.
                throw new StorageProviderUserException($"Cannot find document library with name: {DocumentLibraryName}");
            }

            return drive.Id;
        }

        /// <summary>
        /// Builds a '/'-led path relative to the drive root from the parent path. For example,
        /// "/drives/{id}/root:/a/b" plus "x.txt" gives "/a/b/x.txt", and an item in the root gives
        /// "/x.txt".
        /// </summary>
        private async Task<string> GetFullRelativePathAsync(DriveItem childrenItem, bool clearDisallowedCharacters = false)
        {
            var childrenItemPath = childrenItem.ParentReference.Path.TrimEnd('/');
            // Replace removes every occurrence of the root prefix, not just a leading one.
            var fullRelativePath = $"{(childrenItemPath.Replace(await GetRootRelativePath(), ""))}/{childrenItem.Name}";
            return clearDisallowedCharacters ? FilePathModifier.ReplaceDisallowedPathCharacters(fullRelativePath) : fullRelativePath;
        }

        /// <summary>
        /// Depends on GetDriveId, so a lookup failure there also fails path building.
        /// </summary>
        private async Task<string> SetRootPathImplAsync()
        {
            var driveId = await GetDriveId();
            var pathToLocation = $"/drives/{driveId}/root:";
            return pathToLocation;
        }

        /// <summary>
        /// Default credentials need a stored refresh token. Custom credentials need a TenantId.
        /// Either missing value throws a user-facing "not authenticated" error.
        /// </summary>
        private GraphServiceClient GetGraphClient()
        {
            if (_graphServiceClient != null)
            {
                return _graphServiceClient;
            }

            if (usesDefaultClientCredentials)
            {
                if (string.IsNullOrEmpty(RefreshToken))
                {
                    throw new StorageProviderUserException("This storage is not authenticated yet. Authentication is required.");
                }

                // The code-flow provider exchanges RefreshToken using the current ClientId and
                // ClientSecret.
                return new GraphServiceClient(
                    new CodeFlowAuthenticationProvider(
                        new MicrosoftOAuthClient(_httpClientFactory, ClientId, ClientSecret),
                        RefreshToken));
            }

            if (string.IsNullOrEmpty(TenantId))
            {
                throw new StorageProviderUserException("This storage is not authenticated yet. An administrator must grant consent to the permissions.");
            }

            // App-only access for the tenant, using the custom ClientId and ClientSecret.
            return new GraphServiceClient(
                new ClientSecretAuthenticationProvider(
                    ClientId,
                    ClientSecret,
                    TenantId));
        }

        /// <summary>
        /// Normalizes a caller's path: null or empty gives "". Otherwise it trims outer slashes,
        /// replaces disallowed characters, splits on '/' and '\\', trims each segment and joins
        /// with '/'. For example, "/Docs/ Q1 /" becomes "Docs/Q1".
        /// </summary>
        private string ClearPath(string directoryPath)
        {
            if (string.IsNullOrEmpty(directoryPath))
            {
                return string.Empty;
            }
            directoryPath = directoryPath.TrimEnd('/').TrimStart('/');
            directoryPath = FilePathModifier.ReplaceDisallowedPathCharacters(directoryPath);
            return string.Join("/", directoryPath.Split('/', '\\').Select(x => x.Trim()));
        }

        /// <summary>
        /// The LoggerMessage source generator implements these partial methods and writes through
        /// the class's ILogger field. Progress is logged at Debug level.
        /// </summary>
        [LoggerMessage(Level = LogLevel.Debug, Message = "Starting copying file {DestinationFileName} to {DestinationDirectory}")]
        private partial void LogStartCopyingFile(string destinationFileName, string destinationDirectory);

        [LoggerMessage(Level = LogLevel.Debug, Message = "Finished copying file {DestinationFileName} to {DestinationDirectory}")]
        private partial void LogFinishedCopyingFile(string destinationFileName, string destinationDirectory);

        [LoggerMessage(Level = LogLevel.Debug, Message = "Response from the api: {RawResponse}")]
        private partial void LogApiResponse(string rawResponse);

        [LoggerMessage(Level = LogLevel.Debug, Message = "Copy operation is completed, Retry number: {RetryCounter}, Wait time: {WaitTime}ms")]
        private partial void LogCopyOperationCompleted(int retryCounter, int waitTime);

        [LoggerMessage(Level = LogLevel.Debug, Message = "Waiting till copy is completed, Retry number: {RetryCounter}, Wait time: {WaitTime}ms")]
        private partial void LogWaitingForCopyCompletion(int retryCounter, int waitTime);

        [LoggerMessage(Level = LogLevel.Debug, Message = "Check copy status completed")]
        private partial void LogCheckCopyStatusCompleted();

        [LoggerMessage(Level = LogLevel.Debug, Message = "Api is throttling. New waitTime = {WaitTime}")]
        private partial void LogApiThrottling(int waitTime);

        [LoggerMessage(Level = LogLevel.Debug, Message = "Check copy status started")]
        private partial void LogCheckCopyStatusStarted();

        /// <summary>
        /// The only Error-level entry. It carries the ServiceException before that exception is
        /// mapped or rethrown.
        /// </summary>
        [LoggerMessage(Level = LogLevel.Error, Message = "Failed copying file")]
        private partial void LogCopyFileFailed(Exception exception);
    }
}
