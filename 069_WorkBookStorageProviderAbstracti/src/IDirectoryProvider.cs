/*
 * Contract for directory operations on a storage backend, addressed by relative paths. The Get
 * methods take flags for loading subdirectories and files and for descending recursively, and
 * BaseStorageProvider builds its create and merge logic on these members.
 */
using System.Threading.Tasks;

namespace WorkBook.StorageProvider.Abstractions
{
    public interface IDirectoryProvider
    {
        Task<Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false);
        Task<Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false);
        /// <summary>
        /// Creates a single directory; BaseStorageProvider calls it once for each missing level.
        /// </summary>
        Task CreateDirectoryAsync(string directoryName);        
        Task DeleteDirectoryAsync(string relativePath);        
        Task<bool> DirectoryExistAsync(string relativePath);
        Task MoveDirectoryAsync(string fullPath, string newFullPath);
        Task CopyDirectoryAsync(string fullPath, string newFullPath);
    }
}
