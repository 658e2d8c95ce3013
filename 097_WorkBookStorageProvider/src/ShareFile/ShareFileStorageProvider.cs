/*
 * Exposes a ShareFile account as a storage provider, mapping path-based file and directory
 * operations onto ShareFile items. OnInstantiated authenticates once with a password grant and
 * stores the token, OAuth service and client in fields, so it must run before any other call.
 * Every operation then obtains the client through GetShareFileClientAsync, which refreshes the
 * token shortly before expiry. Incoming paths are normalised by CleanPath into "/"-rooted,
 * "/"-separated form before ByPath lookups. Directory deletion, existence checks and moves reuse
 * the file methods, and listings convert ShareFile folders into Directory objects through
 * FolderToDirectoryAsync.
 */
using ShareFile.Api.Client;
using ShareFile.Api.Client.Entities;
using ShareFile.Api.Client.Exceptions;
using ShareFile.Api.Client.Models;
using ShareFile.Api.Client.Requests;
using ShareFile.Api.Client.Security.Authentication.OAuth2;
using ShareFile.Api.Client.Transfers;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageProvider.Attributes;
using WorkBook.StorageProvider.SystemIO;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Text.RegularExpressions;
using File = ShareFile.Api.Client.Models.File;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;
using Directory = WorkBook.StorageProvider.Abstractions.Directory;
using System.IO;

namespace WorkBook.StorageProvider.ShareFile;

[Name("ShareFile")]
public class ShareFileStorageProvider : BaseStorageProvider
{
    /// <summary>
    /// Shared by every operation; GetShareFileClientAsync updates its credentials and base URI in
    /// place when the token is refreshed.
    /// </summary>
    private ShareFileClient client;
    private OAuthToken oauthToken;

    private OAuthService oauthService;

    public ShareFileStorageProvider()
    {
        // Only the first character set includes '\\' and '/'; both sets and the '_' character are
        // passed to FilePathModifier.
        FilePathModifier = new FilePathModifier(
            new[] {':', ';', '*', '"', '<', '>', '\\', '/', '|'},
            new[] {':', ';', '*', '"', '<', '>', '|'}, '_');
    }

    public override IFilePathModifier FilePathModifier { get; }

    [Setting("Username", IsRequired = true)]
    public string Username { get; set; }

    [Setting("Password", IsRequired = true)]
    public string Password { get; set; }

    [Setting("APIAddress", IsRequired = true, DefaultValue = "https://secure.sf-api.com/sf/v3/")]
    public string APIAddress { get; set; }

    [Setting("ApplicationControlPlane", IsRequired = true, DefaultValue = "sharefile.com")]
    public string ApplicationControlPlane { get; set; }

    [Setting("SubDomain", IsRequired = true)]
    public string SubDomain { get; set; }

    public override void OnInstantiated()
    {
        var configuration = Configuration.Default();
        configuration.UserAgent = "WorkBook";
        // Built against the configured API address first, because the password grant must be sent
        // somewhere before the account-specific endpoint is known.
        var newClient = new ShareFileClient(APIAddress, configuration);

        oauthService =
            new OAuthService(
                newClient,
                "YOUR_CLIENT_ID",
                "YOUR_CLIENT_SECRET");

        // Runs synchronously, so instantiation blocks until the password grant returns a token.
        oauthToken = oauthService.GetPasswordGrantRequestQuery(Username, Password, SubDomain, ApplicationControlPlane).Execute();
        newClient.AddOAuthCredentials(oauthToken);
        // The token carries the account's own endpoint, which replaces APIAddress for all later
        // requests.
        newClient.BaseUri = oauthToken.GetUri();

        // Assigned only after credentials and base URI are set, so this method never stores a
        // client without credentials.
        client = newClient;
    }

    public override async Task<Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        => await GetDirectoryAsync("/", includeSubDirectories, includeFiles, recursive);

    public override async Task<Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
    {
        var client = await GetShareFileClientAsync();
        relativePath = CleanPath(relativePath);
        if(string.IsNullOrEmpty(relativePath) || relativePath == "/" || relativePath == "\\")
            relativePath = "/";

        var queryRequest = client.Items.ByPath(relativePath);
        // Children are expanded only when files or subdirectories are wanted; otherwise
        // folder.Children stays null and both Files and SubDirectories of the result are null.
        if(includeFiles || includeSubDirectories)
            queryRequest = queryRequest.Expand("Children");

        // The cast throws if the path resolves to a file rather than a folder.
        var folder = (Folder) await queryRequest.ExecuteAsync();

        return await FolderToDirectoryAsync(folder, relativePath, includeSubDirectories, includeFiles, recursive);
    }

    /// <summary>
    /// Addresses the folder by URL instead of path; FolderToDirectoryAsync uses it to load each
    /// subfolder during a recursive listing.
    /// </summary>
    public async Task<Directory> GetByDirectoryUrl(Uri url, string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
    {
        var client = await GetShareFileClientAsync();
        var queryRequest = client.Items.Get(url);
        if(includeFiles || includeSubDirectories)
            queryRequest = queryRequest.Expand("Children");

        var folder = (Folder) await queryRequest.ExecuteAsync();

        return await FolderToDirectoryAsync(folder, relativePath, includeSubDirectories, includeFiles, recursive);
    }

    private async Task<Directory> FolderToDirectoryAsync(Folder folder, string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
    {
        // File children map to FileInfo, with LastWrite falling back from ClientModifiedDate to
        // CreationDate to the default date. When recursive is set, each subfolder costs one extra
        // request through GetByDirectoryUrl. Otherwise it becomes a stub carrying only id, name
        // and path. Stub paths go through CleanPath, so "/a" plus "b" yields "/a/b" even where
        // Path.Combine would use '\\'.
        Directory directory = new Directory
        {
            UniqueId = folder.Id,
            Name = folder.Name,
            FullRelativePath = relativePath ?? folder.Name,
            Files = folder.Children?.OfType<File>().Select(file => new FileInfo()
            {
                Name = file.Name,
                FullRelativePath = CleanPath(Path.Combine(relativePath ?? folder.FileName, file.FileName)),
                LastWrite = file.ClientModifiedDate ?? file.CreationDate ?? default,
                Size = file.FileSizeBytes ?? default,
                UniqueId = file.Id
            }).ToArray(),
            SubDirectories = folder.Children == null
                ? null
                : (await folder.Children.OfType<Folder>().SelectAsync(async subFolder =>
                    recursive
                        ? await GetByDirectoryUrl(
                            subFolder.url,
                            Path.Combine(relativePath ?? folder.FileName, subFolder.Name),
                            recursive && includeSubDirectories,
                            recursive && includeFiles,
                            recursive
                        )
                        : new Directory
                        {
                            UniqueId = subFolder.Id,
                            Name = subFolder.Name,
                            FullRelativePath = CleanPath(Path.Combine(relativePath ?? folder.FileName, subFolder.Name))
                        })).ToArray()
        };

        return directory;
    }

    public override async Task CreateDirectoryAsync(string directoryName)
    {
        var client = await GetShareFileClientAsync();
        directoryName = CleanPath(directoryName);
        Folder parentFolder;
        try
        {
            // For "/a/b", GetDirectoryName gives the parent "a" path and CleanPath turns it into
            // "/a"; for "/b" the parent is "/". ArgumentException from the lookup is rethrown as
            // IlligalCharacterException.
            parentFolder =
                (Folder) client.Items.ByPath(CleanPath(Path.GetDirectoryName(directoryName))).Execute();
        }
        catch(ArgumentException e)
        {
            throw new IlligalCharacterException(e.Message, e.InnerException);
        }

        try
        {
            // The new folder takes only the last path segment as its name and is created under the
            // parent's URL.
            await client.Items.CreateFolder(
                parentFolder.url,
                new Folder
                {
                    Name = Path.GetFileName(directoryName)
                }).ExecuteAsync();
        }
        catch(ODataException e)
        {
            // A NotFound status becomes FolderAlreadyExistException; any other OData error
            // propagates unchanged.
            if(e.Code == HttpStatusCode.NotFound)
                throw new FolderAlreadyExistException(e.Message, e.InnerException);
            else
                throw;
        }
    }

    /// <summary>
    /// Directories are ShareFile items too, so they are resolved and deleted by path exactly as
    /// files are.
    /// </summary>
    public override async Task DeleteDirectoryAsync(string relativePath)
        => await DeleteFileAsync(relativePath);

    public override async Task<bool> DirectoryExistAsync(string relativePath)
        => await FileExistAsync(relativePath);

    public override async Task MoveDirectoryAsync(string fullPath, string newFullPath)
        => await MoveFileAsync(fullPath, newFullPath);

    public override async Task CopyDirectoryAsync(string fullPath, string newFullPath)
        => await MergeDirectoryAsync(fullPath, newFullPath);

    /// <summary>
    /// Any failure, not only a missing item, yields false.
    /// </summary>
    public override async Task<bool> FileExistAsync(string relativePath)
    {
        var client = await GetShareFileClientAsync();
        try
        {
            await client.Items.ByPath(CleanPath(relativePath)).ExecuteAsync();
            return true;
        }
        catch
        {
            return false;
        }
    }

    public override async Task<FileInfo> GetFileAsync(string relativePath)
    {
        var client = await GetShareFileClientAsync();
        // The cast throws if the path names a folder. Name comes from FileName here, while
        // directory listings use the item's Name.
        var file = (File) await client.Items.ByPath(CleanPath(relativePath)).ExecuteAsync();

        return new FileInfo
        {
            Name = file.FileName,
            FullRelativePath = CleanPath(relativePath),
            LastWrite = file.ClientModifiedDate ?? file.CreationDate ?? default,
            Size = file.FileSizeBytes ?? default,
            UniqueId = file.Id
        };
    }

    public override async Task MoveFileAsync(string relativePath, string newRelativePath)
    {
        var client = await GetShareFileClientAsync();

        // The destination parent id is resolved first; for a top-level target GetDirectoryName can
        // return null, which CleanPath maps to "/".
        string parentId = await PathToId(client, Path.GetDirectoryName(newRelativePath));
        var fileResult = await client.Items.ByPath(CleanPath(relativePath)).ExecuteAsync();
        // Renaming and re-parenting are sent as a single Update of the fetched item.
        fileResult.Name = Path.GetFileName(newRelativePath);
        fileResult.FileName = Path.GetFileName(newRelativePath);
        fileResult.Parent.Id = parentId;

        var response = await client.Items.Update(fileResult.url, fileResult)
            .ExecuteAsync();

        // The move is confirmed by comparing the parent id in the response with the requested one.
        if (response.Parent.Id != parentId)
            throw new ShareFileMoveFileException();
    }

    public override async Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false)
    {
        // The downloaded stream is disposed after the upload; the content type is resolved from
        // the source path's extension.
        using var source = await LoadFileAsync(relativePath);
        await SaveFileAsync(source, newRelativePath, MimeTypes.Resolve(Path.GetExtension(relativePath)));
    }

    public override async Task DeleteFileAsync(string relativePath)
    {
        var client = await GetShareFileClientAsync();

        var entity = client.Items;
        var url = await PathToUrl(client, relativePath);
        await entity.Delete(url).ExecuteAsync();
    }

    public override async Task<Stream> LoadFileAsync(string relativePath)
    {
        var client = await GetShareFileClientAsync();

        var entity = client.Items;
        var url = await PathToUrl(client, relativePath);
        var stream = await entity.Download(url).ExecuteAsync();

        return stream;
    }

    public override async Task SaveFileAsync(Stream fileStream, string fileName, string contentType)
    {
        bool shouldDisposeAndDeleteTempFile = false;
        string tempFilePath = null;

        // The upload request needs fileStream.Length, so a stream that cannot seek is first copied
        // into a temp file and rewound to position 0.
        if(!fileStream.CanSeek)
        {
            tempFilePath = Path.GetTempFileName();
            var streamWrapper = System.IO.File.Open(tempFilePath, FileMode.Open, FileAccess.ReadWrite);
            fileStream.CopyTo(streamWrapper);
            streamWrapper.Seek(0, SeekOrigin.Begin);
            fileStream = streamWrapper;
            shouldDisposeAndDeleteTempFile = true;
        }

        try
        {
            var client = await GetShareFileClientAsync();

            var folder = (Folder) await client.Items.ByPath(CleanPath(Path.GetDirectoryName(fileName))).ExecuteAsync();
            // Uploads directly into "/root" are rejected before any upload request is built.
            if(folder.Path == "/root")
                throw new ShareFileCannotUploadToRootException("ShareFile does not allow uploading to the root folder.");

            var request = new UploadSpecificationRequest
            {
                FileName = Path.GetFileName(fileName),
                FileSize = fileStream.Length,
                Parent = folder.url
            };
            var creator = client.GetAsyncFileUploader(request, fileStream);
            await creator.UploadAsync();
        }
        finally
        {
            // Only the temp-file wrapper is disposed and deleted here; a caller's seekable stream
            // is left open.
            if(shouldDisposeAndDeleteTempFile)
            {
                fileStream.Dispose();
                System.IO.File.Delete(tempFilePath);
            }
        }
    }

    public override Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType)
    {
        // The MemoryStream covers the buffer from index to its end and is seekable, so no temp
        // file is created.
        return SaveFileAsync(new MemoryStream(buffer, (int) index, buffer.Length - (int) index), fileName, contentType);
    }

    private async Task<ShareFileClient> GetShareFileClientAsync()
    {
        // Always refresh when it is already expired or will expire within the next hour
        // All requests take time, therefore the client should always be ready to perform a request
        if(oauthToken.ExpirationDate.UtcDateTime < DateTime.UtcNow.AddHours(1))
        {
            var newToken = await oauthService.GetRefreshOAuthTokenQuery(oauthToken).ExecuteAsync();
            if(newToken != null)
            {
                oauthToken = newToken;
                client.AddOAuthCredentials(oauthToken);
                client.BaseUri = oauthToken.GetUri();
            }
        }

        return client;
    }
    
    /// <summary>
    /// AllowNull is set because MoveFileAsync can pass a null parent path, which CleanPath resolves
    /// to "/".
    /// </summary>
    private async Task<string> PathToId(ShareFileClient client, [AllowNull] string path)
    {
        var fileResult = await client.Items.ByPath(CleanPath(path)).ExecuteAsync();
        return fileResult.Id;
    }

    private async Task<Uri> PathToUrl(ShareFileClient client, string path)
    {
        var fileResult = await client.Items.ByPath(CleanPath(path)).ExecuteAsync();
        return fileResult.url;
    }

    /// <summary>
    /// The character set has no letters, so IgnoreCase has no effect on matching.
    /// </summary>
    private static Regex invalidCharacters = new Regex(@"[:;*?""<>]", RegexOptions.Compiled | RegexOptions.IgnoreCase);
    private string CleanPath(string path)
    {
        // Null or empty input yields "/". Otherwise the path is split on both slash kinds with
        // empty parts dropped, each segment is trimmed, stripped of trailing dots and of the
        // characters matched by invalidCharacters, then rejoined. For example, "a\\ b /c." becomes
        // "/a/b/c" and "//x:y?" becomes "/xy".
        if(string.IsNullOrEmpty(path))
            return "/";
        else
            return "/" + string.Join("/", path.Split(new[] {'\\', '/'}, StringSplitOptions.RemoveEmptyEntries).Select(x => invalidCharacters.Replace(x.Trim().TrimEnd('.'), "")));
    }
}
