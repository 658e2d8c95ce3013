/*
 * Serves files and folders from the local file system, limited to a configured RootDirectory.
 * OnInstantiated checks that root against forbidden system folders and an allowed-directories list
 * from app settings, so RootDirectory must be set before it runs. Every public operation sends its
 * relative path through GetFullPath, which resolves the path and rejects anything outside the root
 * or inside a forbidden folder. Listings turn System.IO entries into the abstraction's Directory
 * and FileInfo objects, with relative paths made by cutting the root prefix off full names. The
 * work is synchronous, and most methods return already completed tasks.
 */
using ServiceStack.Configuration;
using System.IO;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageProvider.Attributes;
using FileInfo = WorkBook.StorageProvider.Abstractions.FileInfo;
using Path = System.IO.Path;
using Directory = System.IO.Directory;

namespace WorkBook.StorageProvider.SystemIO;

[Name("IO Storage Provider")]
public class IOStorageProvider : BaseStorageProvider
{
    /// <summary>
    /// The system folder and the Program Files folders. They are matched as case-insensitive
    /// prefixes, both against the configured root and against every resolved path.
    /// </summary>
    private static readonly string[] ForbiddenDirectories = [
        Environment.SystemDirectory,
        Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
        Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86),
    ];

    /// <summary>
    /// Source of the AllowedDirectories list that IsRootPathAllowed reads.
    /// </summary>
    private readonly IAppSettings _appSettings;

    /// <summary>
    /// Built from the platform's invalid file-name and path characters and '_'.
    /// </summary>
    public override IFilePathModifier FilePathModifier { get; } = new FilePathModifier(
        Path.GetInvalidFileNameChars(),
        Path.GetInvalidPathChars(),
        '_'
    );

    public IOStorageProvider(IAppSettings appSettings)
    {
        _appSettings = appSettings;
    }

    /// <summary>
    /// Throws UnauthorizedAccessException unless RootDirectory is fully qualified, outside every
    /// forbidden folder and under an allowed directory.
    /// </summary>
    public override void OnInstantiated()
    {
        if (!IsRootPathAllowed(RootDirectory))
        {
            throw new UnauthorizedAccessException("Access to the directory is forbidden");
        }
    }

    /// <summary>
    /// Its character count is removed from System.IO full names to get relative paths. Those names
    /// must therefore begin with exactly this string.
    /// </summary>
    [Setting("RootDirectory", IsRequired = true)]
    public string RootDirectory { get; set; }

    /// <summary>
    /// When false, entries with the Hidden attribute are left out of directory listings, both files
    /// and subdirectories.
    /// </summary>
    [Setting("ShowHiddenFiles")]
    public bool ShowHiddenFiles { get; set; }

    /// <summary>
    /// Example with root "C:\data" and input "/docs/a.txt": the input is trimmed to "docs/a.txt"
    /// and combined into "C:\data\docs/a.txt". It has no "..", normalizes to "C:\data\docs\a.txt"
    /// and starts with "C:\data\", so it is returned. A null or "/" input resolves to the root
    /// itself.
    /// </summary>
    public string GetFullPath(string relativePath)
    {
        string fullPath;
        char dirSeparator;
        try
        {
            // Leading separators are trimmed because Path.Combine discards the root when the
            // second part is rooted. Without the trim, "/x" would escape RootDirectory.
            fullPath = Path.Combine(RootDirectory, (relativePath ?? string.Empty).Trim([Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar]));
        }
        catch (ArgumentException ex)
        {
            throw new IlligalCharacterException(ex.Message, ex.InnerException);
        }
        // The check runs on the raw combined text, before normalization could collapse the ".."
        // segments.
        if (HasRelativeDirectoryComponent(fullPath))
        {
            throw new UnauthorizedAccessException("Illegal path provided");
        }

        fullPath = Path.GetFullPath(fullPath);

        // The separator used in the prefix check follows the resolved path: the alternate
        // separator if the path ends with one, otherwise the primary one.
        dirSeparator = Path.DirectorySeparatorChar;

        if (fullPath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            dirSeparator = Path.AltDirectorySeparatorChar;
        }

        // The separator appended after the trimmed root keeps a sibling such as "C:\data2" from
        // passing as a child of "C:\data".
        if (!fullPath.Equals(RootDirectory, StringComparison.OrdinalIgnoreCase)
            && !fullPath.StartsWith(RootDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + dirSeparator, StringComparison.OrdinalIgnoreCase))
        {
            throw new UnauthorizedAccessException($"Path must be with in the confines of the RootDirectory setting, disallowed path: {RootDirectory}");
        }

        if (IsWithinForbidddenDirectory(fullPath))
        {
            throw new UnauthorizedAccessException("Access to the directory is forbidden");
        }

        return fullPath;
    }

    /// <summary>
    /// "/" trims to an empty string in GetFullPath, so this lists RootDirectory itself.
    /// </summary>
    public override async Task<WorkBook.StorageProvider.Abstractions.Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false) => await GetDirectoryAsync("/", includeSubDirectories, includeFiles, recursive);

    /// <summary>
    /// Throws DirectoryNotFoundException if the path is missing. FullRelativePath keeps the
    /// argument as given, while UniqueId is its CleanUniqueId form. Files are only filled when
    /// includeFiles is set.
    /// </summary>
    public override async Task<WorkBook.StorageProvider.Abstractions.Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false)
    {
        if (!Directory.Exists(GetFullPath(relativePath)))
        {
            throw new DirectoryNotFoundException("Folder not found");
        }
        var result = new WorkBook.StorageProvider.Abstractions.Directory();
        var directoryInfo = new System.IO.DirectoryInfo(GetFullPath(relativePath));
        result.UniqueId = CleanUniqueId(relativePath);
        result.Name = directoryInfo.Name;
        result.FullRelativePath = relativePath;
        result.LastWrite = directoryInfo.LastWriteTime;

        if (includeFiles)
        {
            result.Files = new List<FileInfo>();

            // Root "C:\data" and file "C:\data\docs\a.txt" give FullRelativePath "\docs\a.txt" and
            // UniqueId "docs\a.txt".
            foreach (var file in directoryInfo.GetFiles())
            {
                if (file.Attributes.HasFlag(FileAttributes.Hidden) && !ShowHiddenFiles)
                    continue;

                // Files whose name OmitFile rejects are skipped, after the hidden-file filter.
                if (OmitFile(file.Name))
                    continue;

                ((List<FileInfo>)result.Files).Add(new FileInfo()
                {
                    UniqueId = CleanUniqueId(file.FullName.Remove(0, RootDirectory.Length)),
                    FullRelativePath = file.FullName.Remove(0, RootDirectory.Length),
                    LastRead = file.LastAccessTime,
                    LastWrite = file.LastWriteTime,
                    Name = file.Name,
                    Size = file.Length,
                });
            }
        }

        if (includeSubDirectories)
        {
            result.SubDirectories = new List<WorkBook.StorageProvider.Abstractions.Directory>();

            // In recursive mode each visible subdirectory is loaded by calling this method again
            // with the same flags, so files and children are filled at every depth. The other
            // branch lists one level, giving each child an empty SubDirectories list and no files.
            if (recursive)
            {
                var dirs = Directory.GetDirectories(GetFullPath(relativePath));
                foreach (var dir in dirs)
                {
                    if (new DirectoryInfo(dir).Attributes.HasFlag(FileAttributes.Hidden) && !ShowHiddenFiles)
                        continue;
                    var dtr = await GetDirectoryAsync(dir.Remove(0, RootDirectory.Length), includeSubDirectories, includeFiles, recursive);
                    ((result.SubDirectories as List<WorkBook.StorageProvider.Abstractions.Directory>)!).Add(dtr);
                }
            }
            else
            {
                foreach (var dir in directoryInfo.GetDirectories())
                {
                    if (dir.Attributes.HasFlag(FileAttributes.Hidden) && !ShowHiddenFiles)
                        continue;


                    var dtr = new WorkBook.StorageProvider.Abstractions.Directory
                    {
                        UniqueId = CleanUniqueId(dir.FullName.Remove(0, RootDirectory.Length)),
                        Name = dir.Name,
                        FullRelativePath = dir.FullName.Remove(0, RootDirectory.Length),
                        LastWrite = dir.LastWriteTime,
                        LastRead = dir.LastAccessTime,
                        SubDirectories = new List<WorkBook.StorageProvider.Abstractions.Directory>()
                    };

                    (result.SubDirectories as List<WorkBook.StorageProvider.Abstractions.Directory>)!.Add(dtr);
                }

            }
        }

        return result;
    }

    /// <summary>
    /// Directory.CreateDirectory also creates missing parents and does nothing if the folder
    /// exists. An ArgumentException is rethrown as IlligalCharacterException.
    /// </summary>
    public override Task CreateDirectoryAsync(string directoryName)
    {
        try
        {
            Directory.CreateDirectory(GetFullPath(directoryName));
            return Task.CompletedTask;
        }
        catch (ArgumentException ex)
        {
            throw new IlligalCharacterException(ex.Message, ex.InnerException);
        }
    }

    public override async Task DeleteDirectoryAsync(string relativePath)
    {
        // Recursive delete: the folder is removed with all of its contents.
        Directory.Delete(GetFullPath(relativePath), true);
    }

    public override async Task<bool> DirectoryExistAsync(string relativePath) => Directory.Exists(GetFullPath(relativePath));

    /// <summary>
    /// A failed move's IOException is sorted into cases. If both paths resolve to the same text
    /// ignoring case, SourceAndDestinationIsSameException is thrown. Otherwise, if the destination
    /// exists, FolderAlreadyExistException is thrown. Any other IOException is rethrown unchanged.
    /// </summary>
    public override async Task MoveDirectoryAsync(string fullPath, string newFullPath)
    {
        await CreateDirectoryAsync(newFullPath, includeParents: true, skipLast: true);
        try
        {
            Directory.Move(GetFullPath(fullPath), GetFullPath(newFullPath));
        }
        catch (ArgumentException ex)
        {
            throw new IlligalCharacterException(ex.Message, ex.InnerException);
        }
        catch (IOException ex)
        {

            if (GetFullPath(fullPath).ToLower() == GetFullPath(newFullPath).ToLower())
            {
                throw new SourceAndDestinationIsSameException(ex.Message, ex.InnerException);
            }
            else if (Directory.Exists(GetFullPath(newFullPath)))
            {
                throw new FolderAlreadyExistException(ex.Message, ex.InnerException);
            }
            else
                throw;
        }
    }

    /// <summary>
    /// Only the two top-level paths pass through GetFullPath. Nested entries are copied by
    /// CopyDirectoryInternal without further checks.
    /// </summary>
    public override async Task CopyDirectoryAsync(string fullPath, string newFullPath)
    {
        await CopyDirectoryInternal(GetFullPath(fullPath), GetFullPath(newFullPath));
    }

    public override async Task<bool> FileExistAsync(string relativePath)
         => File.Exists(GetFullPath(relativePath));

    /// <summary>
    /// There is no existence check; for a missing file, reading Length throws
    /// FileNotFoundException.
    /// </summary>
    public override Task<FileInfo> GetFileAsync(string relativePath)
    {
        var file = new System.IO.FileInfo(GetFullPath(relativePath));
        return Task.FromResult(new FileInfo()
        {
            UniqueId = CleanUniqueId(file.FullName.Remove(0, RootDirectory.Length)),
            FullRelativePath = relativePath,
            LastRead = file.LastAccessTime,
            LastWrite = file.LastWriteTime,
            Name = file.Name,
            Size = file.Length,
        });
    }

    /// <summary>
    /// An existing destination file is deleted first, so the move overwrites it.
    /// </summary>
    public override async Task MoveFileAsync(string relativePath, string newRelativePath)
    {
        if (await FileExistAsync(newRelativePath))
        {
            File.Delete(GetFullPath(newRelativePath));
        }

        File.Move(GetFullPath(relativePath), GetFullPath(newRelativePath));
    }

    public override Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false)
    {
        // Overwrites the destination and finishes before the task is returned.
        File.Copy(GetFullPath(relativePath), GetFullPath(newRelativePath), overwrite: true);
        return Task.CompletedTask;
    }

    public override Task DeleteFileAsync(string relativePath)
    {
        File.Delete(GetFullPath(relativePath));
        return Task.CompletedTask;
    }

    /// <summary>
    /// Opened read-only with FileShare.ReadWrite, so other readers and writers are not blocked. The
    /// caller owns the returned stream and must dispose it.
    /// </summary>
    public override Task<Stream> LoadFileAsync(string relativePath) => Task.FromResult((Stream)File.Open(GetFullPath(relativePath), FileMode.Open, FileAccess.Read, FileShare.ReadWrite));

    /// <summary>
    /// FileMode.Create replaces any existing content. Copying starts at the input stream's current
    /// position, and the input stream is not disposed here.
    /// </summary>
    public override Task SaveFileAsync(Stream fileStream, string fileName, string contentType)
    {
        using (var fileStreamLocal = File.Open(GetFullPath(fileName), FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
        {
            fileStream.CopyTo(fileStreamLocal);
        }
        return Task.CompletedTask;
    }

    /// <summary>
    /// Each call appends the whole buffer at the end of the file, so chunks are stored in call
    /// order. A first chunk sent to an existing file is added after that file's old content.
    /// </summary>
    public override Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType)
    {
        using (var fileStreamLocal = File.Open(GetFullPath(fileName), FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
        {
            fileStreamLocal.Write(buffer);
        }
        return Task.CompletedTask;
    }


    /// <summary>
    /// With no allowed directories configured the loop finds no match, so the result is false.
    /// Example: allowed "D:\work" becomes "D:\work\". Then "D:\work\books" passes, while
    /// "D:\workshop\" does not.
    /// </summary>
    private bool IsRootPathAllowed(string fullPath)
    {
        // the root path must be fully qualified
        if (!Path.IsPathFullyQualified(fullPath))
        {
            return false;
        }

        // path must end in a path separator so our check for a parent directory works only against complete directory names
        // otherwise the prefix "C:\example" would allow "C:\example2"
        var normalizedPath = AddTrailingDirectorySeparator(Path.GetFullPath(fullPath));

        // never root an IO provider in a forbidden directory or any child path thereof
        if (IsWithinForbidddenDirectory(normalizedPath))
        {
            return false;
        }

        // otherwise, only in a whitelisted directory or any child path thereof
        var allowedRootPaths = GetAllowedDirectories(_appSettings);
        foreach (var allowedRootPath in allowedRootPaths)
        {
            if (normalizedPath.StartsWith(allowedRootPath, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// The forbidden entries get no trailing separator, so any path whose text begins with one of
    /// them counts as inside it.
    /// </summary>
    private bool IsWithinForbidddenDirectory(string normalizedPath)
    {
        return ForbiddenDirectories.Any(forbiddenDirectory => normalizedPath.StartsWith(forbiddenDirectory, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// A plain text search for ".." beside either separator. A name such as "a/..b" is also
    /// rejected.
    /// </summary>
    private static bool HasRelativeDirectoryComponent(string fullPath)
    {
        return fullPath.Contains($"{Path.AltDirectorySeparatorChar}..")
            || fullPath.Contains($"..{Path.AltDirectorySeparatorChar}")
            || fullPath.Contains($"{Path.DirectorySeparatorChar}..")
            || fullPath.Contains($"..{Path.DirectorySeparatorChar}");
    }

    /// <summary>
    /// Reads the semicolon-separated "StorageProviders:IOStorageProvider:AllowedDirectories"
    /// setting, dropping empty entries and trimming the rest. A missing setting yields an empty
    /// array. Any entry that is not fully qualified throws InvalidOperationException. Entries are
    /// normalized and end with a separator.
    /// </summary>
    private static string[] GetAllowedDirectories(IAppSettings appSettings)
    {
        var allowedDirectories = appSettings.Get<string?>($"StorageProviders:{nameof(IOStorageProvider)}:AllowedDirectories") ?? string.Empty;

        var directories = allowedDirectories.Split(";", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        if (!directories.All(Path.IsPathFullyQualified))
        {
            throw new InvalidOperationException($"Invalid configuration: allowed directories must be fully-qualified: {allowedDirectories}");
        }

        return directories
            .Select(Path.GetFullPath)
            .Select(AddTrailingDirectorySeparator)
            .ToArray();
    }

    private static string AddTrailingDirectorySeparator(string fullPath)
        => Path.EndsInDirectorySeparator(fullPath) ? fullPath : $"{fullPath}{Path.DirectorySeparatorChar}";

    /// <summary>
    /// Strips separators from both ends and turns '/' into '\'. For example, "/docs/a.txt" becomes
    /// "docs\a.txt".
    /// </summary>
    private static string CleanUniqueId(string uniqueId)
    {
        return uniqueId.Trim('\\', '/')
                .Replace('/', '\\');
    }

    /// <summary>
    /// Creates the destination if needed, copies every file with overwrite, then recurses into each
    /// subfolder. Hidden entries are copied too.
    /// </summary>
    private static async Task CopyDirectoryInternal(string sourcePath, string destPath)
    {
        if (!Directory.Exists(destPath))
        {
            Directory.CreateDirectory(destPath);
        }

        foreach (var file in Directory.GetFiles(sourcePath))
        {
            string dest = Path.Combine(destPath, Path.GetFileName(file));
            File.Copy(file, dest, true);
        }

        foreach (var folder in Directory.GetDirectories(sourcePath))
        {
            string dest = Path.Combine(destPath, Path.GetFileName(folder));
            await CopyDirectoryInternal(folder, dest);
        }
    }
}


/// <summary>
/// Internal exception thrown by MoveDirectoryAsync when source and destination resolve to the same
/// path ignoring case.
/// </summary>
class SourceAndDestinationIsSameException : Exception
{
    public SourceAndDestinationIsSameException()
    {
    }

    public SourceAndDestinationIsSameException(string message)
        : base(message)
    {
    }

    public SourceAndDestinationIsSameException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
