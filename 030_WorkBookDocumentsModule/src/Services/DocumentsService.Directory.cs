/*
 * Returns a directory listing from a storage provider, creating the directory first if it is
 * missing. Creation is guarded by a one-minute cache lock, so only one caller creates a given
 * path: it copies a template folder when one exists or creates an empty directory, while other
 * callers poll until the lock is released. The listing is then fetched, optionally filtered
 * against ignored folder paths, and given default properties when it has none.
 */
#region Using Directives

#region System
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
#endregion

#region 3rd-Party
using ServiceStack;
using ServiceStack.Caching;
#endregion

#region WorkBook.DataAccess
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageProvider.SystemIO;
#endregion

#region WorkBook.Documents.ServiceModel
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
#endregion

using WorkBook.RestEngine;

#endregion

namespace WorkBook.Documents.Module.Services
{
    /// <summary>
    /// The service class
    /// </summary>
    [Authenticate]
    public partial class DocumentsService : WorkBookService
    {
        /// <summary>
        /// Gets the directory.
        /// </summary>
        /// <param name="ignoreFolders">The ignore folders.</param>
        /// <param name="storageProviderId">The storage provider identifier.</param>
        /// <param name="directoryPath">The directory path.</param>
        /// <param name="folderTemplateDirectoryPath">The folder template directory path.</param>
        /// <param name="forceTemplateCreation">if set to <c>true</c> [force template creation].</param>
        /// <param name="includeDirectories">if set to <c>true</c> [include directories].</param>
        /// <param name="includeFiles">if set to <c>true</c> [include files].</param>
        /// <param name="virtualFolderRoot">The virtual folder root.</param>
        /// <returns>DirectoryDTO.</returns>
        /// <exception cref="ServiceStack.HttpError">Directory was not created, please wait for a couple of seconds and refresh the page</exception>
        public async Task<DirectoryDTO> GetDirectory(IEnumerable<string> ignoreFolders, int storageProviderId, string directoryPath, string folderTemplateDirectoryPath, bool forceTemplateCreation, bool includeDirectories, bool includeFiles, string virtualFolderRoot)
        {
            // The provider is resolved once, and every existence check, creation, merge and
            // listing below goes through it.
            var sp = await storageProviderManager.GetStorageProviderById(storageProviderId);

            directoryPath = CleanPath(directoryPath);
   
            // The key combines the provider id and the cleaned path. Concurrent requests for the
            // same directory share one lock, while requests for other paths or providers never
            // block each other.
            var lockKey = $"DirectoryCreationLock_{storageProviderId}_{directoryPath}";

            if (!await sp.DirectoryExistAsync(directoryPath))
            {
                var cache = this.Resolve<ICacheClientAsync>();

                // AddAsync succeeds only for the caller that first stores the key, so exactly one
                // request creates the directory. The one-minute expiry keeps waiters from polling
                // forever if the holder never removes the key.
                if (await cache.AddAsync(lockKey, true, TimeSpan.FromMinutes(1.0)))
                {
                    try
                    {
                        try
                        {
                            // Checks again after taking the lock, because another request may have
                            // created the directory and released its lock between the first check
                            // and AddAsync.
                            if (!await sp.DirectoryExistAsync(directoryPath))
                            {
                                // A template is used only when its path is non-blank and it exists
                                // on the provider. Otherwise an empty directory is created.
                                if (!string.IsNullOrWhiteSpace(folderTemplateDirectoryPath) && await sp.DirectoryExistAsync(folderTemplateDirectoryPath))
                                {
                                    //Copy the new directory
                                    var svcCopyResponse = await Copy(new DocumentsModifyRequest
                                    {
                                        Id = storageProviderId,
                                        DirectoryPath = CleanPath(folderTemplateDirectoryPath),
                                        Destination = directoryPath
                                    });
                                }
                                else
                                {
                                    await sp.CreateDirectoryAsync(directoryPath, true, false);
                                }
                            }
                        }
                        catch (FolderAlreadyExistException) { }
                        catch (Exception ex)
                        {
                            ex.SentryIgnore();

                            throw;
                        }
                    }
                    finally
                    {
                        // Removing the key in finally releases the lock even when creation throws.
                        // Waiters then stop polling and make their own existence check.
                        await cache.RemoveAsync(lockKey);
                    }
                }
                else
                {
                    //Another user might already be creating the directory, so wait until the lock is released.
                    while (await cache.GetAsync<bool>(lockKey))
                    {
                        // Polls every two seconds until the key is gone or expires, so the wait
                        // lasts at most about one minute after the lock was taken.
                        await Task.Delay(TimeSpan.FromSeconds(2.0));
                    }

                    //Check if the other user was successfull
                    if (!await sp.DirectoryExistAsync(directoryPath))
                        throw HttpError.NotFound("Directory was not created, please wait for a couple of seconds and refresh the page");
                }
            }
            else if (forceTemplateCreation)
            {
                // For an existing directory, the template is merged in only when forced, and only
                // if the template path is non-blank and exists.
                if (!string.IsNullOrWhiteSpace(folderTemplateDirectoryPath))
                {
                    if (await sp.DirectoryExistAsync(folderTemplateDirectoryPath))
                    {
                        // And if the directory already exist, simulate a merge
                        await sp.MergeDirectoryAsync(folderTemplateDirectoryPath, directoryPath);
                    }
                }
            }

            DirectoryDTO dir;

            // With an ignore list, the parent is listed once with the last flag false. Then each
            // child whose DirectoryPath is not an exact match in the list is fetched again with
            // the flag true. For example, children A and B with B ignored leave only a re-fetched
            // A.
            if (ignoreFolders != null)
            {
                var directoryFromProvider = await sp.GetDirectoryAsync(directoryPath, includeDirectories, includeFiles, false);

                dir = directoryFromProvider.ToDirectoryDTO(storageProviderId);

                if (dir.Directories != null)
                {
                    var children = new List<DirectoryDTO>();
                    foreach (var d in dir.Directories.Where(d => !ignoreFolders.Contains(d.DirectoryPath)))
                    {
                        var directoryInDirectory = await sp.GetDirectoryAsync(d.DirectoryPath, includeDirectories, includeFiles, true);

                        children.Add(directoryInDirectory.ToDirectoryDTO(storageProviderId));
                    }
                    // Replaces the provider's child list, so ignored folders are absent from the
                    // result.
                    dir.Directories = children;
                }
            }
            else
            {
                // Without an ignore list, a single call with the flag true produces the whole
                // result.
                var directoryFromProvider = await sp.GetDirectoryAsync(directoryPath, includeDirectories, includeFiles, true);

                dir = directoryFromProvider.ToDirectoryDTO(storageProviderId);
            }

            // A DTO without properties gets a new dictionary holding IsRoot and VirtualFolderRoot.
            // When properties already exist, neither key is added.
            if (dir.Properties == null)
            {
                dir.Properties = new Dictionary<string, string>();
                dir.Properties.Add("IsRoot", "true");
                dir.Properties.Add("VirtualFolderRoot", virtualFolderRoot);
            }

            // Runs on the final DTO after filtering, so it sees only the children that were kept.
            MakeDirectoryAndFilePathPretty(dir);

            return dir;
        }
    }
}
