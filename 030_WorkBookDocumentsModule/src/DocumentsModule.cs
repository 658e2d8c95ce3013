/*
 * Registers the module's services with the app host and gives DiskCacheClientAsync a delegate that
 * builds DocumentsDiskCacheClient. Also supplies extension methods that copy storage-provider
 * directories and files into DTOs and recursively flatten a DTO tree into lists of directories,
 * files or entries.
 */
using ServiceStack;
using ServiceStack.Data;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Documents.Module.Services;
using WorkBook.RestEngine.Exceptions;
using WorkBook.RestEngine.Interface;
using WorkBook.StorageProvider.Abstractions;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;
using Directory = WorkBook.StorageProvider.Abstractions.Directory;

namespace WorkBook.Documents.Module;

public class DocumentsModule : IPlugin
{
    public void Register(IAppHost appHost)
    {
        appHost.RegisterService<DocumentsUtilityService>();
        appHost.RegisterService<DocumentsRedirectionService>();
        appHost.RegisterService<DocumentsService>();
        appHost.RegisterService<StoredFilesService>();
        appHost.RegisterService<DocumentsLinkService>();
        appHost.RegisterService<DocumentTemplateCreationService>();
        appHost.RegisterService<FolderUNCService>();
        appHost.RegisterService<StorageProviderAuthenticationService>();

        //Register Documents module cache client as singleton for using in RestEngine
        Func<Task<IDiskCacheClient>> func = async () =>
        {
            try
            {
                // The connection factory is resolved from the container when the delegate runs,
                // not while Register executes.
                return await DocumentsDiskCacheClient.From(appHost.GetContainer().Resolve<IDbConnectionFactory>());
            }
            catch (StorageProviderConfigurationException ex)
            {
                // Wraps only storage-provider configuration errors as a failure of this module,
                // keeping the message and the inner exception; other exceptions pass through
                // unchanged.
                throw new ModuleConfigurationFailedException(nameof(DocumentsModule), ex.Message, ex);
            }
        };

        // The container holds the wrapper instance; when the delegate runs is decided by
        // DiskCacheClientAsync.
        appHost.GetContainer().Register<IDiskCacheClient>(new DiskCacheClientAsync(func));
    }
}

internal static class StorageProviderExtensions
{
    /// <summary>
    /// Builds the DTO recursively through subdirectories, and every file and directory DTO gets the
    /// same provider id. Null property, file or subdirectory collections stay null, and property
    /// values become strings through ToString.
    /// </summary>
    public static DirectoryDTO ToDirectoryDTO(
        this Directory directory,
        int storageProviderId,
        Directory? parent = null)
    {
        if (directory == null)
        {
            throw new ArgumentNullException(nameof(directory));
        }

        return new DirectoryDTO
        {
            ProviderId = storageProviderId,
            UniqueId = directory.UniqueId,
            Name = directory.Name,
            DirectoryPath = directory.FullRelativePath,
            LastWrite = directory.LastWrite,
            Properties = directory.Properties != null ? directory.Properties.ToDictionary(x => x.Key, x => x.Value.ToString()) : null,
            Files = directory.Files != null ? directory.Files.Select(x => x.ToFileDTO(storageProviderId)).ToList() : null,
            Directories = directory.SubDirectories != null ? directory.SubDirectories.Select(x => x.ToDirectoryDTO(storageProviderId, parent ?? directory)).ToList() : null,
        };
    }

    /// <summary>
    /// Copies the file's fields into the DTO and turns each property value into a string, keeping a
    /// null Properties as null.
    /// </summary>
    public static FileDTO ToFileDTO(
        this FileInfo fileInfo,
        int storageProviderId)
    {
        if (fileInfo == null)
        {
            throw new ArgumentNullException(nameof(fileInfo));
        }

        return new FileDTO
        {
            ProviderId = storageProviderId,
            UniqueId = fileInfo.UniqueId,
            Name = fileInfo.Name,
            FilePath = fileInfo.FullRelativePath,
            Size = fileInfo.Size,
            LastWrite = fileInfo.LastWrite,
            Properties = fileInfo.Properties != null ? fileInfo.Properties.ToDictionary(x => x.Key, x => x.Value.ToString()) : null
        };
    }


    /// <summary>
    /// Get all directories from this directory with subdirectories
    /// </summary>
    /// <param name="directory">this directory</param>
    /// <returns>Collection of directories</returns>
    public static IEnumerable<DirectoryDTO> GetAllDirectories(this DirectoryDTO directory)
    {
        if (directory == null)
        {
            throw new ArgumentNullException(nameof(directory));
        }

        // The directory itself comes first, followed by all of its descendants.
        return new List<DirectoryDTO>() { directory }.Concat(GetAllSubDirectories(directory));
    }

    /// <summary>
    /// Get all subdirectories from this directory with subdirectories in the directory and so on
    /// </summary>
    /// <param name="directory">this directory</param>
    /// <returns>Collection of directories</returns>
    public static IEnumerable<DirectoryDTO> GetAllSubDirectories(this DirectoryDTO directory)
    {
        if (directory == null)
        {
            throw new ArgumentNullException(nameof(directory));
        }

        // Lists each level's direct children before their descendants. With A holding B and C, and
        // B holding D, the order is B, C, D. A null Directories gives an empty list.
        return directory.Directories != null ? directory.Directories.Concat(directory.Directories.SelectMany(x => GetAllSubDirectories(x))) : new List<DirectoryDTO>(0);
    }

    /// <summary>
    /// Get all files from this directory with subdirectories and the subdirectories in the subdirectories ...
    /// </summary>
    /// <param name="directory">this directory</param>
    /// <returns>Collection of files</returns>
    public static IEnumerable<FileDTO> GetAllFiles(this DirectoryDTO directory)
    {
        if (directory == null)
        {
            throw new ArgumentNullException(nameof(directory));
        }

        // Files of the descendants come before the directory's own files. With A holding file a
        // and subdirectory B holding file b, the order is b, a.
        return GetAllSubDirectories(directory).SelectMany(x => x.Files).Concat(directory.Files);
    }

    /// <summary>
    /// Recursive search for all entries directory or file from this directory
    /// Wanderung durch den Verzeichnisbaum
    /// </summary>
    public static IEnumerable<IEntry> GetAllEntries(this DirectoryDTO directory)
    {

        // ToList materializes the tree walk once, and the file selection then reads files from
        // every directory, the root included.
        var dirs = GetAllDirectories(directory).ToList();
        var files = dirs.SelectMany(x => x.Files);

        // All directories come before all files in the result, which is a materialized list.
        return new List<IEntry>().Concat(dirs).Concat(files).ToList();
    }
}
