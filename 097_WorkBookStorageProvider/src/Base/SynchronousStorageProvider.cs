/*
 * Gives blocking, error-returning versions of the asynchronous provider's operations. Each method
 * hands a lambda to Run. Run executes it on the thread pool, waits for its result and catches any
 * exception into the Operation's error instead of letting it escape. Operations without a value
 * report true on success. Directory and file results are copied into this API's own Directory and
 * FileInfo types, recursively for subdirectories.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Async = WorkBook.StorageProvider.Abstractions;

namespace WorkBook.StorageProvider.Base
{
    /// <summary>
    /// This API's provider over one of the asynchronous providers (069's abstractions) that StorageManager makes: each
    /// operation waits for the provider's task and answers its value, or its exception as the result's error.
    /// </summary>
    public class SynchronousStorageProvider : BaseStorageProvider
    {
        /// <summary>
        /// The only state of this class; every operation is forwarded to it.
        /// </summary>
        private readonly Async.BaseStorageProvider provider;

        public SynchronousStorageProvider(Async.BaseStorageProvider provider)
        {
            this.provider = provider;
        }

        /// <summary>The asynchronous provider that does the work.</summary>
        public Async.BaseStorageProvider Provider
        {
            get { return provider; }
        }

        private static Operation<T> Run<T>(Func<Task<T>> operation)
        {
            // GetAwaiter().GetResult rethrows the task's own exception rather than an
            // AggregateException, so SetError can tell UnauthorizedAccessException and
            // NotSupportedException apart. On failure Value keeps its default, such as null or
            // false.
            var result = new Operation<T>();
            try
            {
                // Run on the pool so that a request's synchronization context cannot block the provider's continuations.
                result.Value = Task.Run(operation).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                result.SetError(ex);
            }
            return result;
        }

        /// <summary>
        /// A task without a value reports true when it finishes; on failure Value stays false and
        /// HasError is set.
        /// </summary>
        private static Operation<bool> Run(Func<Task> operation)
        {
            return Run(async () =>
            {
                await operation().ConfigureAwait(false);
                return true;
            });
        }

        /// <summary>
        /// Null stays null, and a null child list stays null rather than becoming empty. Children
        /// are converted through ToDirectory and ToFileInfo, so the whole tree is rebuilt level by
        /// level.
        /// </summary>
        private static Directory ToDirectory(Async.Directory directory)
        {
            if (directory == null)
                return null;

            var result = new Directory
            {
                SubDirectoris = directory.SubDirectories == null ? null : directory.SubDirectories.Select(ToDirectory).ToList(),
                Files = directory.Files == null ? null : directory.Files.Select(ToFileInfo).ToList(),
            };
            CopyItem(directory, result);
            return result;
        }

        private static FileInfo ToFileInfo(Async.FileInfo file)
        {
            if (file == null)
                return null;

            var result = new FileInfo { Size = file.Size };
            CopyItem(file, result);
            return result;
        }

        /// <summary>
        /// Copies the fields common to files and directories; each converter adds its own fields
        /// (children, or Size).
        /// </summary>
        private static void CopyItem(Async.StorageItem from, StorageItem to)
        {
            to.UniqueId = from.UniqueId;
            to.Name = from.Name;
            to.FullRelativePath = from.FullRelativePath;
            to.ProviderId = from.ProviderId;
            to.LastRead = from.LastRead;
            to.LastWrite = from.LastWrite;
            to.Properties = from.Properties;
        }

        public override Operation<Directory> GetRootDirectory(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            return Run(async () => ToDirectory(await provider.GetRootDirectoryAsync(includeSubDirectories, includeFiles, recursive).ConfigureAwait(false)));
        }

        public override Operation<Directory> GetDirectory(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
        {
            return Run(async () => ToDirectory(await provider.GetDirectoryAsync(relativePath, includeSubDirectories, includeFiles, recursive).ConfigureAwait(false)));
        }

        public override Operation<bool> CreateDirectory(string directoryName)
        {
            return Run(() => provider.CreateDirectoryAsync(directoryName));
        }

        public override Operation<bool> DeleteDirectory(string relativePath)
        {
            return Run(() => provider.DeleteDirectoryAsync(relativePath));
        }

        public override Operation<bool> DirectoryExist(string relativePath)
        {
            return Run(() => provider.DirectoryExistAsync(relativePath));
        }

        public override Operation<bool> MoveDirectory(string fullPath, string newFullPath)
        {
            return Run(() => provider.MoveDirectoryAsync(fullPath, newFullPath));
        }

        public override Operation<bool> CopyDirectory(string fullPath, string newFullPath)
        {
            return Run(() => provider.CopyDirectoryAsync(fullPath, newFullPath));
        }

        public override Operation<bool> FileExist(string relativePath)
        {
            return Run(() => provider.FileExistAsync(relativePath));
        }

        public override Operation<FileInfo> GetFile(string relativePath)
        {
            return Run(async () => ToFileInfo(await provider.GetFileAsync(relativePath).ConfigureAwait(false)));
        }

        public override Operation<bool> MoveFile(string relativePath, string newRelativePath)
        {
            return Run(() => provider.MoveFileAsync(relativePath, newRelativePath));
        }

        public override Operation<bool> CopyFile(string relativePath, string newRelativePath)
        {
            // The callers read the copy as done when this answers.
            return Run(() => provider.CopyFileAsync(relativePath, newRelativePath, true));
        }

        public override Operation<bool> DeleteFile(string relativePath)
        {
            return Run(() => provider.DeleteFileAsync(relativePath));
        }

        public override Operation<Stream> LoadFile(string relativePath)
        {
            // The open stream is passed on in Value, so whoever reads the result must dispose it;
            // on failure no stream is returned.
            return Run(() => provider.LoadFileAsync(relativePath));
        }

        public override Operation<bool> SaveFile(Stream fileStream, string fileName, string contentType)
        {
            return Run(() => provider.SaveFileAsync(fileStream, fileName, contentType));
        }

        public override Operation<bool> SaveFile(byte[] buffer, long index, long fileSize, string fileName, string contentType)
        {
            // The chunk arguments pass through unchanged, so chunk order and the meaning of index
            // are left to the wrapped provider.
            return Run(() => provider.SaveFileAsync(buffer, index, fileSize, fileName, contentType));
        }
    }
}
