/*
 * Contract for file operations addressed by relative paths: existence checks, metadata, move,
 * copy, delete, and reading a file as a stream. Files can be saved either from a stream or from a
 * byte buffer with an index and a size. BaseStorageProvider's merge uses CopyFileAsync.
 */
using System.IO;
using System.Threading.Tasks;

namespace WorkBook.StorageProvider.Abstractions
{
    public interface IFileProvider
    {
        Task<bool> FileExistAsync(string relativePath);
        Task<FileInfo> GetFileAsync(string relativePath);
        Task MoveFileAsync(string relativePath, string newRelativePath);
        Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false);
        Task DeleteFileAsync(string relativePath);
        Task<Stream> LoadFileAsync(string relativePath);
        Task SaveFileAsync(Stream fileStream, string fileName, string contentType);
        Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType);
    }
}
