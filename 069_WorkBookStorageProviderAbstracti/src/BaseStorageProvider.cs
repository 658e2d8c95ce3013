/*
 * Base for storage backends: subclasses supply the single-step directory and file operations, and
 * this class builds multi-level directory creation and recursive merging on top of them.
 * CreateDirectoryAsync with includeParents walks a path one segment at a time and asks
 * DirectoryExistAsync before each single-level create. MergeDirectoryAsync loads both trees fully,
 * creates missing subfolders, copies only the files the target lacks, and recurses folder by
 * folder. It also matches names against the semicolon-separated wildcard patterns in OmitList and
 * offers a property change event that subclasses raise through OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace WorkBook.StorageProvider.Abstractions
{
    public abstract class BaseStorageProvider : INotifyPropertyChanged, IDirectoryProvider, IFileProvider
    {
        public abstract IFilePathModifier FilePathModifier { get; }
        /// <summary>
        /// Directory and FileInfo here resolve to this namespace's types, not System.IO's, because
        /// names declared in the enclosing namespace take precedence over using directives.
        /// </summary>
        public abstract Task<Directory> GetRootDirectoryAsync(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false);
        public abstract Task<Directory> GetDirectoryAsync(string relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false);
        public abstract Task CreateDirectoryAsync(string directoryName);
        public abstract Task DeleteDirectoryAsync(string relativePath);
        public abstract Task<bool> DirectoryExistAsync(string relativePath);
        public abstract Task MoveDirectoryAsync(string fullPath, string newFullPath);
        public abstract Task CopyDirectoryAsync(string fullPath, string newFullPath);

        public abstract Task<bool> FileExistAsync(string relativePath);
        public abstract Task<FileInfo> GetFileAsync(string relativePath);
        public abstract Task MoveFileAsync(string relativePath, string newRelativePath);
        public abstract Task CopyFileAsync(string relativePath, string newRelativePath, bool awaitReturn = false);
        public abstract Task DeleteFileAsync(string relativePath);
        public abstract Task<Stream> LoadFileAsync(string relativePath);
        public abstract Task SaveFileAsync(Stream fileStream, string fileName, string contentType);
        public abstract Task SaveFileAsync(byte[] buffer, long index, long fileSize, string fileName, string contentType);

        public int StorageProviderId { get; set; }

        /// <summary>
        /// Semicolon-separated name patterns read by OmitFile; when it is null or empty, nothing is
        /// omitted.
        /// </summary>
        public string OmitList { get; set; }

        //Method to check if file is omitted
        protected bool OmitFile(string fileName)
        {
            // Matching is case-insensitive through ToLower, and truth is never reset inside the
            // loop, so any single matching pattern omits the name.
            var truth = false;
            if (OmitList != null && OmitList.Length > 0) { 
                // RemoveEmptyEntries drops the entries left by ';;' or a trailing ';', so each
                // item has at least one character and item[0] and item[item.Length-1] exist.
                foreach (var item in OmitList.Split(new char[] { ';' },StringSplitOptions.RemoveEmptyEntries))
                {
                    // '*text*' form: Trim('*') strips every leading and trailing star and the rest
                    // must occur anywhere, e.g. '*backup*' matches 'Old_Backup.zip'; a lone '*'
                    // trims to empty and so matches every name.
                    if (item[item.Length-1]=='*' && item[0]=='*' && fileName.ToLower().Contains(item.Trim('*').ToLower()))
                    {
                        truth = true;
                    }
                    else
                    {
                        // 'text*' form: the prefix is everything before the first star, so 'tmp*'
                        // matches 'TMP_1.txt'.
                        if (item[item.Length - 1] == '*' && item[0] != '*' && fileName.ToLower().StartsWith(item.Substring(0, item.IndexOf('*')).ToLower()))
                        {
                            truth = true;
                        }

                        else
                        {
                            // '*text' form: the suffix is everything after the first star, so
                            // '*.log' matches 'app.LOG'.
                            if (item[0] == '*' && fileName.ToLower().EndsWith(item.Substring(item.IndexOf('*')+1).ToLower()))
                            {
                                truth = true;
                            }

                            else
                            {
                                // With no star at either end the pattern must equal the name
                                // ignoring case; a star only in the middle, as in 'a*b', has no
                                // wildcard meaning and is compared literally.
                                if (fileName.ToLower().Equals(item.ToLower()))
                                {
                                    truth = true;
                                }
                            }
                        }
                    }
                }

            }

            return truth;
        }



        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // The event is raised only when at least one handler is subscribed, because invoking
            // the null delegate would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Overridable hook with an empty default body.
        /// </summary>
        public virtual void OnInstantiated() { }

        /// <summary>
        /// Creates one directory according to the params
        /// </summary>
        /// <param name="directoryName">The name of the directory that should be created</param>
        /// <param name="includeParents">Should we include all the subfolders as well or only create one</param>
        /// <param name="skipLast">Not included when includeParents is false</param>
        public virtual async Task CreateDirectoryAsync(string directoryName, bool includeParents, bool skipLast = false)
        {
            if (!includeParents)
            {
                await CreateDirectoryAsync(directoryName, true, false);
                return;
            }

            // Input may use either separator kind, but every path built below joins segments with
            // Path.DirectorySeparatorChar.
            var separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar};
            var path = directoryName;
            var relPath = string.Empty;
            path = path.Trim(separators); // Remove any separators at the start and end of the directoryName.
            // Example: '/a\b/c/' trims to 'a\b/c' and splits into a, b and c.
            var directoris = path.Split(separators);
            // skipLast leaves the final segment uncreated, for instance when the path ends in a
            // file name: with a, b and c, only a and a/b are handled.
            for (int i = 0; i < (skipLast ? directoris.Length - 1 : directoris.Length); i++)
            {
                var newPath = string.IsNullOrEmpty(relPath) ? directoris[i] : $"{relPath}{Path.DirectorySeparatorChar}{directoris[i]}";
                // Each level is checked first, so only missing levels go to the abstract
                // single-level CreateDirectoryAsync, and the parent-to-child order means each
                // parent exists before its child is created.
                if (!await DirectoryExistAsync(newPath))
                {
                    await CreateDirectoryAsync(newPath);
                }
                // relPath accumulates the levels handled so far, whether they already existed or
                // were just created.
                relPath = newPath;
            }
        }

        /// <summary>
        /// Merge all files and folders between two diferent paths
        /// </summary>
        /// <param name="fromFullPath">The path we want to take our files and folders to insert into the "to" folder</param>
        /// <param name="tofullPath">The path we want to insert our files and folders into</param>
        public virtual async Task MergeDirectoryAsync(string fromFullPath, string tofullPath)
        {
            // The target chain is created level by level if it is missing, so the
            // GetDirectoryAsync call below can find it.
            if (!await DirectoryExistAsync(tofullPath))
            {
                await CreateDirectoryAsync(tofullPath, true);
            }
            // Both trees are loaded once up front with subdirectories and files, recursively; the
            // private merge then works on these loaded Directory objects.
            var fromDir = await GetDirectoryAsync(fromFullPath, true, true, true);
            var targetDir = await GetDirectoryAsync(tofullPath, true, true, true);

            await MergeDirectoryAsync(fromDir, targetDir);
        }

        /// <summary>
        /// Merge all files and folders between two diferent directorys
        /// </summary>
        /// <param name="fromDir">The "Directory" we want to take our files and folders to insert into the "to" directory</param>
        /// <param name="targetDir">The "Directory" we want to insert our files and folders into</param>
        private async Task MergeDirectoryAsync(Directory fromDir, Directory targetDir)
        {
            // Left outer join of source subfolders to target subfolders by case-insensitive name:
            // t is null when the target lacks the folder, and a source folder that matches two
            // target folders differing only in case yields two rows. ToArray fixes the rows before
            // any await.
            var insertOrMergeFolders = fromDir.SubDirectories.GroupJoin(targetDir.SubDirectories,
                       f => f.Name.ToLowerInvariant(),
                       t => t.Name.ToLowerInvariant(),
                                   (f, foldersExistInTarget) => new { f = f, foldersExistInTarget = foldersExistInTarget })
                       .SelectMany(f => f.foldersExistInTarget.DefaultIfEmpty(),
                                   (f, t) => new { f = f.f, t = t })
                       .ToArray();

            foreach (var folder in insertOrMergeFolders)
            {

                // A missing folder is created under the target's path and then fetched, so the
                // recursion has a Directory to merge into.
                if (folder.t == null)
                {
                    await CreateDirectoryAsync(Path.Combine(targetDir.FullRelativePath, folder.f.Name));
                }
                var subFolderFrom = folder.f;

                var subFolderTarget = folder.t;
                if (subFolderTarget == null)
                {
                    subFolderTarget = await GetDirectoryAsync(Path.Combine(targetDir.FullRelativePath, folder.f.Name), true, true, true);
                }
                // Depth-first: each subfolder is merged completely before the next source folder
                // is handled.
                await MergeDirectoryAsync(subFolderFrom, subFolderTarget);

            }
            // Same case-insensitive left join, applied to the files at this level.
            var moveOrCopyFiles = fromDir.Files.GroupJoin(targetDir.Files,
                       f => f.Name.ToLowerInvariant(),
                       t => t.Name.ToLowerInvariant(),
                                   (f, filesExistInTarget) => new { f = f, filesExistInTarget = filesExistInTarget })
                       .SelectMany(f => f.filesExistInTarget.DefaultIfEmpty(),
                                   (f, t) => new { f = f.f, t = t });


            foreach (var file in moveOrCopyFiles)
            {
                // Only files absent from the target are copied; a same-named file already there,
                // in any letter case, is kept as is, and this method never moves or deletes source
                // files.
                if (file.t == null)
                {
                    // awaitReturn is left at its default of false.
                    await CopyFileAsync(file.f.FullRelativePath, Path.Combine(targetDir.FullRelativePath, file.f.Name));
                }
            }
        }
        
    }
}
