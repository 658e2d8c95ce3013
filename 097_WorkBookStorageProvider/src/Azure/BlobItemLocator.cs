/*
 * Immutable address of a blob item that pairs an optional container name with a path inside that
 * container. A null container means the storage account root, and the path must then be empty.
 * Locators are built from the account root downward: the first directory added becomes the
 * container, and later directories and a file extend the path. Locators can also be rebuilt from a
 * relative path in a FileInfo. They convert back to Directory or FileInfo objects whose paths are
 * relative to a given provider root locator.
 */
using Azure.Storage.Blobs.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using WorkBook.StorageProvider.Abstractions;

namespace WorkBook.StorageProvider.Azure
{
    internal readonly struct BlobItemLocator
    {
        internal static BlobItemLocator MakeStorageRoot(string delimiter)
            => new(containerName: null, blobPath: BlobItemPath.MakeRoot(delimiter));
        internal static BlobItemLocator MakeContainerRoot(string containerName, string delimiter)
        {
            if (containerName is null) throw new ArgumentNullException(nameof(containerName));
            return new BlobItemLocator(containerName, BlobItemPath.MakeRoot(delimiter));
        }
        internal static BlobItemLocator MakePathInContainer(string containerName, BlobItemPath blobPath)
        {
            if (containerName is null) throw new ArgumentNullException(nameof(containerName));
            return new BlobItemLocator(containerName, blobPath);
        }

        /// <summary>
        /// Every segment except the last becomes a directory, and the file name comes from
        /// fileInfo.Name. For example, "docs/a/b.txt" under the account root gives container
        /// "docs", path "a/", and then the file.
        /// </summary>
        internal static BlobItemLocator FromFileInfo(BlobItemLocator root, FileInfo fileInfo)
        {
            string[] splitPath = fileInfo.FullRelativePath.Split(new[] { root.BlobPath.Delimiter }, StringSplitOptions.None);
            return root.AddDirectories(splitPath.Take(splitPath.Length - 1))
                       .AddFile(fileInfo.Name);
        }

        /// <summary>
        /// Accepts 3 to 63 characters made of lowercase letters, digits and hyphens, and the first
        /// and last character must not be a hyphen.
        /// </summary>
        private static readonly Regex validContainerNameRegex = new Regex("^[a-z\\d][a-z\\d\\-]{1,61}[a-z\\d]$", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// A non-null container must match the naming regex, and a null container (the account
        /// root) is only allowed with an empty path.
        /// </summary>
        private BlobItemLocator(string containerName, BlobItemPath blobPath)
        {
            if (containerName != null && !validContainerNameRegex.IsMatch(containerName))
            {
                throw new ArgumentException("'containerName' value must be conform to the rules.", nameof(containerName));
            }

            if (containerName is null && !blobPath.IsContainerRoot)
            {
                throw new ArgumentException("'blobPath' value must be the root when 'containerName is null.");
            }

            this.ContainerName = containerName;
            this.BlobPath = blobPath;
        }

        internal string ContainerName { get; }
        internal BlobItemPath BlobPath { get; }

        internal bool IsStorageRoot => this.ContainerName is null;

        /// <summary>
        /// At the account root the directory name becomes the container name, so it must pass the
        /// container naming rules. Anywhere else it is added to the blob path.
        /// </summary>
        internal BlobItemLocator AddDirectory(string directoryName)
        {
            return IsStorageRoot
                ? BlobItemLocator.MakeContainerRoot(directoryName, BlobPath.Delimiter)
                : new BlobItemLocator(this.ContainerName, this.BlobPath.AddDirectory(directoryName));
        }

        internal BlobItemLocator AddDirectories(IEnumerable<string> directoryNames)
            => directoryNames.Aggregate(this, (result, directoryName) => result.AddDirectory(directoryName));

        /// <summary>
        /// A file needs a container, so the account root rejects it.
        /// </summary>
        internal BlobItemLocator AddFile(string filename)
            => IsStorageRoot
               ? throw new System.InvalidOperationException("Cannot add a filename directly to the storage account root")
               : new BlobItemLocator(this.ContainerName, this.BlobPath.AddFile(filename));

        /// <summary>
        /// Keeps the container and replaces the path with one parsed from a blob name or prefix. On
        /// the account root, MakePathInContainer throws because the container is null.
        /// </summary>
        internal BlobItemLocator WithBlobPath(string blobPrefixOrName)
            => BlobItemLocator.MakePathInContainer(this.ContainerName, BlobItemPath.FromBlobName(blobPrefixOrName, this.BlobPath.Delimiter));

        internal Directory ToDirectory(BlobItemLocator providerRoot)
        {
            if (this.BlobPath.IsFile) throw new InvalidOperationException("File item locator cannot be converted to a Directory.");

            string relativePath = GetRelativePathFromRoot(providerRoot, this);
            return new Directory
            {
                UniqueId = relativePath,
                FullRelativePath = relativePath,
                Name = GetName()
            };
        }

        /// <summary>
        /// ContentLength and LastModified are nullable here, and .Value throws if either one has no
        /// value.
        /// </summary>
        internal FileInfo ToFileInfo(BlobItemLocator providerRoot, BlobItemProperties blobProperties)
             => GetFileInfoFtom(providerRoot, (blobProperties.ContentLength.Value, blobProperties.LastModified.Value.UtcDateTime));

        internal FileInfo ToFileInfo(BlobItemLocator providerRoot, BlobProperties blobProperties)
            => GetFileInfoFtom(providerRoot, (blobProperties.ContentLength, blobProperties.LastModified.UtcDateTime));

        private FileInfo GetFileInfoFtom(BlobItemLocator providerRoot, (long size, DateTime lastWrite) properties)
        {
            if (!this.BlobPath.IsFile) throw new InvalidOperationException("Non-file item locator cannot be converted to a FileInfo.");

            string relativePath = GetRelativePathFromRoot(providerRoot, this);
            return new FileInfo
            {
                UniqueId = relativePath,
                FullRelativePath = relativePath,
                Name = GetName(),
                Size = properties.size,
                LastWrite = properties.lastWrite
            };
        }

        /// <summary>
        /// From the account root the result is "container/path". Otherwise the container must match
        /// (ignoring case) and the path prefix must match, and the prefix is cut off. For example,
        /// root "docs" + "a/" and target "docs" + "a/b/c.txt" give "b/c.txt".
        /// </summary>
        private static string GetRelativePathFromRoot(BlobItemLocator root, BlobItemLocator target)
            => root.BlobPath.IsFile ? throw new ArgumentException("'root' value cannot be a file.", nameof(root))
               : root.IsStorageRoot ? target.GetFullPath()
               : target.ContainerName.Equals(root.ContainerName, StringComparison.InvariantCultureIgnoreCase)
                 && target.BlobPath.Path.StartsWith(root.BlobPath.Path, StringComparison.InvariantCulture) ? target.BlobPath.Path.Substring(root.BlobPath.Path.Length)
               : throw new ArgumentException("'target' value is not contained with 'root' value.");

        /// <summary>
        /// The container name joined to the path with the delimiter, for example "docs/a/". It is
        /// empty at the account root.
        /// </summary>
        private string GetFullPath() => IsStorageRoot ? string.Empty : $"{this.ContainerName}{this.BlobPath.Delimiter}{this.BlobPath.Path}";
        /// <summary>
        /// Empty at the account root, the container name at a container root, and otherwise the
        /// last path segment.
        /// </summary>
        private string GetName() => IsStorageRoot ? string.Empty : BlobPath.IsContainerRoot ? this.ContainerName : BlobPath.GetName();
    }
}
