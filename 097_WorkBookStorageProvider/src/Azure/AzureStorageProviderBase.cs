/*
 * Maps the storage provider operations onto Azure Blob Storage. Each public call turns its
 * relative path into a locator anchored at the shared RootPathLocator. From that locator it gets a
 * container or blob client through GetBlobServiceClient, which derived providers supply. Listings
 * walk the containers at the account root and hierarchical blob listings below it, recursing into
 * each sub-prefix when asked. Copies stream every blob down and up again, a move is a copy
 * followed by a delete, and a chunked save rebuilds the whole blob from what is stored plus the
 * new chunk.
 */
using Azure;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Blobs.Specialized;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.StorageProvider.Abstractions;
using Directory = WorkBook.StorageProvider.Abstractions.Directory;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;

namespace WorkBook.StorageProvider.Azure
{
    /// <summary>
    /// Storage on Azure Blob Storage. Relative paths are split on BlobDelimiter (a backslash counts
    /// as one too): below the account root the first segment names the container, below a container
    /// root the segments make the blob path. Blob storage has no folders, so a directory is a blob
    /// prefix, kept alive by a placeholder blob (BlobItemPath.GetDummyFilePath) that listings leave out.
    /// Derived providers say how to reach the account (GetBlobServiceClient) and may set the root.
    /// </summary>
    public abstract class AzureStorageProviderBase : BaseStorageProvider
    {
        /// <summary>
        /// The constructor reads this field, so the root locator starts out with "/"; later changes
        /// go through BlobDelimiter, which rebuilds the root.
        /// </summary>
        private string blobDelimiter = "/";

        protected AzureStorageProviderBase()
        {
            // The provider is rooted at the account until a derived constructor calls SetRootPath
            // or sets BlobDelimiter.
            RootPathLocator = BlobItemLocator.MakeStorageRoot(blobDelimiter);
        }

        /// <summary>The client for the storage account.</summary>
        protected abstract BlobServiceClient GetBlobServiceClient();

        /// <summary>Separator of the segments of blob names and relative paths.</summary>
        protected string BlobDelimiter
        {
            get => blobDelimiter;
            set
            {
                blobDelimiter = value;
                // The root locator is built with a delimiter, so it is remade with the new one and
                // keeps whether it names the account or a container; otherwise the root would keep
                // the old separator while SplitPath splits on the new one.
                RootPathLocator = RootPathLocator.IsStorageRoot
                    ? BlobItemLocator.MakeStorageRoot(value)
                    : BlobItemLocator.MakeContainerRoot(RootPathLocator.ContainerName, value);
            }
        }

        /// <summary>Where relative paths start: the account root, or a container.</summary>
        internal BlobItemLocator RootPathLocator { get; private set; }

        /// <summary>Roots the provider at a container; an empty name roots it at the account.</summary>
        protected void SetRootPath(string containerName)
        {
            // After SetRootPath("docs"), the path "a/b.txt" is the blob a/b.txt in container docs;
            // with null or "", the same file is "docs/a/b.txt", whose first segment picks the
            // container.
            RootPathLocator = string.IsNullOrEmpty(containerName)
                ? BlobItemLocator.MakeStorageRoot(BlobDelimiter)
                : BlobItemLocator.MakeContainerRoot(containerName, BlobDelimiter);
        }

        /// <summary>Blob names take any character but the separators, which are replaced by '_'.</summary>
        public override IFilePathModifier FilePathModifier { get; } = new FilePathModifier(new[] { '/', '\\' }, new[] { '\\' }, '_');

        /// <summary>
        /// A null path gives no segments. Backslashes become the delimiter before the split and
        /// empty entries are dropped, so \a//b\ and a/b both give the segments a and b.
        /// </summary>
        private string[] SplitPath(string relativePath) =>
            (relativePath ?? string.Empty).Replace("\\", BlobDelimiter)
                .Split(new[] { BlobDelimiter }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// An empty or null path adds no segments, which is how GetRootDirectoryAsync reaches the
        /// root itself.
        /// </summary>
        private BlobItemLocator DirectoryLocator(string relativePath) => RootPathLocator.AddDirectories(SplitPath(relativePath));

        /// <summary>
        /// The last segment is the file name and the rest are directories, so "a/b/c.txt" gives
        /// directories a and b and the file c.txt; below the account root, a becomes the container.
        /// </summary>
        private BlobItemLocator FileLocator(string relativePath)
        {
            var segments = SplitPath(relativePath);
            // A path that is empty or made only of separators leaves no segment to use as the
            // name.
            if (segments.Length == 0)
                throw new ArgumentException("A file path needs a file name.", nameof(relativePath));
            return RootPathLocator.AddDirectories(segments.Take(segments.Length - 1)).AddFile(segments.Last());
        }

        /// <summary>
        /// The container comes from the locator, not from the root, so a path below the account
        /// root can reach any container.
        /// </summary>
        private BlobContainerClient Container(BlobItemLocator locator) => GetBlobServiceClient().GetBlobContainerClient(locator.ContainerName);

        private BlobClient Blob(BlobItemLocator locator) => Container(locator).GetBlobClient(locator.BlobPath.Path);

        public override Task<Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
            => GetDirectoryAsync(string.Empty, includeSubDirectories, includeFiles, recursive);

        /// <summary>
        /// Checking first turns a missing directory into DirectoryNotFoundException, where a
        /// listing of an absent prefix would just come back empty.
        /// </summary>
        public override async Task<Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            var locator = DirectoryLocator(relativePath);
            if (!await DirectoryExistsAsync(locator))
                throw new DirectoryNotFoundException("Directory not found: " + relativePath);
            return await ReadDirectoryAsync(locator, includeSubDirectories, includeFiles, recursive);
        }

        private async Task<Directory> ReadDirectoryAsync(BlobItemLocator locator, bool includeSubDirectories, bool includeFiles, bool recursive)
        {
            var directory = locator.ToDirectory(RootPathLocator);
            var subDirectories = new List<Directory>();
            var files = new List<FileInfo>();

            // At the account root the children are the containers, and no files are listed, since
            // blobs live only inside containers.
            if (locator.IsStorageRoot)
            {
                if (includeSubDirectories)
                {
                    await foreach (var container in GetBlobServiceClient().GetBlobContainersAsync())
                    {
                        var child = locator.AddDirectory(container.Name);
                        // The recursion only happens when subdirectories were asked for, so it
                        // passes true for them and keeps includeFiles at every level.
                        subDirectories.Add(recursive ? await ReadDirectoryAsync(child, true, includeFiles, true) : child.ToDirectory(RootPathLocator));
                    }
                }
            }
            else
            {
                var prefix = locator.BlobPath.Path;
                // With the delimiter, the listing returns the blobs directly below the prefix as
                // blob items, and one prefix item for each next-level name that has blobs deeper
                // down.
                await foreach (var item in Container(locator).GetBlobsByHierarchyAsync(BlobTraits.None, BlobStates.None, BlobDelimiter, prefix, default))
                {
                    if (item.IsPrefix)
                    {
                        if (!includeSubDirectories)
                            continue;
                        // The prefix item already holds the child's full blob path, so it replaces
                        // the locator's path rather than being appended to it.
                        var child = locator.WithBlobPath(item.Prefix);
                        subDirectories.Add(recursive ? await ReadDirectoryAsync(child, true, includeFiles, true) : child.ToDirectory(RootPathLocator));
                    }
                    else if (includeFiles)
                    {
                        var file = locator.WithBlobPath(item.Blob.Name);
                        // The placeholder that keeps an empty directory alive is left out, as are
                        // the names that OmitFile rejects.
                        if (file.BlobPath.IsDummyFile || OmitFile(file.BlobPath.GetName()))
                            continue;
                        // The properties come with the listing itself, so no extra request is made
                        // for each file.
                        files.Add(file.ToFileInfo(RootPathLocator, item.Blob.Properties));
                    }
                }
            }

            directory.SubDirectories = subDirectories;
            directory.Files = files;
            return directory;
        }

        public override async Task CreateDirectoryAsync(string directoryName)
        {
            var locator = DirectoryLocator(directoryName);
            // The account root cannot be created, so this returns quietly. A container-level path
            // creates the container, and a deeper path uploads an empty placeholder blob for the
            // prefix.
            if (locator.IsStorageRoot)
                return;
            if (locator.BlobPath.IsContainerRoot)
            {
                await Container(locator).CreateIfNotExistsAsync();
                return;
            }
            using (var empty = new MemoryStream())
            {
                // overwrite: true lets creating an existing directory succeed, and the directory's
                // other blobs stay untouched.
                await Container(locator).GetBlobClient(locator.BlobPath.GetDummyFilePath().Path).UploadAsync(empty, overwrite: true);
            }
        }

        public override async Task DeleteDirectoryAsync(string relativePath)
        {
            var locator = DirectoryLocator(relativePath);
            // Deleting the account root would mean deleting all containers, so it is refused
            // instead.
            if (locator.IsStorageRoot)
                throw new InvalidOperationException("The storage account root cannot be deleted.");
            if (locator.BlobPath.IsContainerRoot)
            {
                await Container(locator).DeleteIfExistsAsync();
                return;
            }
            var container = Container(locator);
            // A directory is only its blobs, so deleting it means deleting every blob whose name
            // starts with the prefix, placeholder included; DeleteBlobIfExistsAsync tolerates a
            // blob that is gone by the time its turn comes.
            await foreach (var blob in container.GetBlobsAsync(BlobTraits.None, BlobStates.None, locator.BlobPath.Path, default))
            {
                await container.DeleteBlobIfExistsAsync(blob.Name);
            }
        }

        public override Task<bool> DirectoryExistAsync(string relativePath) => DirectoryExistsAsync(DirectoryLocator(relativePath));

        private async Task<bool> DirectoryExistsAsync(BlobItemLocator locator)
        {
            // The account root always exists. Below it the container must exist, and below the
            // container root at least one blob must carry the prefix; the loop returns at the
            // first one found.
            if (locator.IsStorageRoot)
                return true;
            var container = Container(locator);
            if (!await container.ExistsAsync())
                return false;
            if (locator.BlobPath.IsContainerRoot)
                return true;
            await foreach (var _ in container.GetBlobsAsync(BlobTraits.None, BlobStates.None, locator.BlobPath.Path, default))
                return true;
            return false;
        }

        public override async Task MoveDirectoryAsync(string fullPath, string newFullPath)
        {
            // The copy completes before the delete starts, so a copy that throws leaves the source
            // in place.
            await CopyDirectoryAsync(fullPath, newFullPath);
            await DeleteDirectoryAsync(fullPath);
        }

        /// <summary>Copies every blob below the directory (its placeholder included) to the new place.</summary>
        public override async Task CopyDirectoryAsync(string fullPath, string newFullPath)
        {
            var from = DirectoryLocator(fullPath);
            var to = DirectoryLocator(newFullPath);
            if (from.IsStorageRoot || to.IsStorageRoot)
                throw new InvalidOperationException("The storage account root cannot be copied or copied to.");
            // A container-level target is created when it is missing, so a directory can be copied
            // into a new container.
            if (to.BlobPath.IsContainerRoot)
                await Container(to).CreateIfNotExistsAsync();

            var source = Container(from);
            await foreach (var blob in source.GetBlobsAsync(BlobTraits.None, BlobStates.None, from.BlobPath.Path, default))
            {
                // The part of each name after the source prefix is put after the target prefix.
                // For source prefix a/ and target prefix c/, the blob a/b/x.txt becomes c/b/x.txt.
                var target = to.WithBlobPath(to.BlobPath.Path + blob.Name.Substring(from.BlobPath.Path.Length));
                await CopyBlobAsync(source.GetBlobClient(blob.Name), Blob(target));
            }
        }

        /// <summary>
        /// ExistsAsync answers a Response&lt;bool&gt;, and Value is the flag.
        /// </summary>
        public override async Task<bool> FileExistAsync(string relativePath) => (await Blob(FileLocator(relativePath)).ExistsAsync()).Value;

        public override async Task<FileInfo> GetFileAsync(string relativePath)
        {
            var locator = FileLocator(relativePath);
            // A missing blob makes this request throw, so the method fails rather than returning
            // null.
            var properties = await Blob(locator).GetPropertiesAsync();
            return locator.ToFileInfo(RootPathLocator, properties.Value);
        }

        public override async Task MoveFileAsync(string relativePath, string newRelativePath)
        {
            // This provider's copy has always finished when its task completes, so the delete
            // never runs ahead of it.
            await CopyFileAsync(relativePath, newRelativePath, true);
            await DeleteFileAsync(relativePath);
        }

        public override Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false)
            => CopyBlobAsync(Blob(FileLocator(relativePath)), Blob(FileLocator(newRelativePath)));

        /// <summary>Copies through this process (download, upload), which works with any kind of account credential.</summary>
        private static async Task CopyBlobAsync(BlobClient source, BlobClient target)
        {
            var properties = await source.GetPropertiesAsync();
            using (var content = await source.OpenReadAsync())
            {
                // Of the source's properties, only the content type is carried over to the new
                // blob.
                await target.UploadAsync(content, new BlobUploadOptions { HttpHeaders = new BlobHttpHeaders { ContentType = properties.Value.ContentType } });
            }
        }

        /// <summary>
        /// A missing file is not treated as an error.
        /// </summary>
        public override Task DeleteFileAsync(string relativePath) => Blob(FileLocator(relativePath)).DeleteIfExistsAsync();

        /// <summary>The caller owns the returned stream and must dispose it.</summary>
        public override async Task<Stream> LoadFileAsync(string relativePath) => await Blob(FileLocator(relativePath)).OpenReadAsync();

        public override async Task SaveFileAsync(Stream fileStream, string fileName, string contentType)
        {
            var locator = FileLocator(fileName);
            // The container is made on demand. Directories below it need no placeholder, because
            // the blob's name is enough for its prefix to be listed.
            await Container(locator).CreateIfNotExistsAsync();
            await Blob(locator).UploadAsync(fileStream, new BlobUploadOptions { HttpHeaders = new BlobHttpHeaders { ContentType = contentType } });
        }

        /// <summary>
        /// Writes one chunk of a file: the first chunk (index 0) starts the blob, a later one is
        /// appended to what is stored.
        /// </summary>
        public override async Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType)
        {
            var blob = Blob(FileLocator(fileName));
            using (var content = new MemoryStream())
            {
                // index is only compared with 0, never used as an offset, so chunks must arrive in
                // order. With chunks of 4 and 3 bytes, the first call uploads 4 bytes, and the
                // second downloads those 4, writes 3 more and uploads all 7. A chunk at index 0
                // starts from empty, as does a later chunk when no blob exists yet. fileSize is
                // not read.
                if (index > 0 && (await blob.ExistsAsync()).Value)
                {
                    await blob.DownloadToAsync(content);
                }
                content.Write(buffer, 0, buffer.Length);
                // The stream is rewound so that the upload reads the combined content from its
                // start.
                content.Position = 0;
                // The stream overload also creates the container and sets the content type.
                await SaveFileAsync(content, fileName, contentType);
            }
        }
    }
}
