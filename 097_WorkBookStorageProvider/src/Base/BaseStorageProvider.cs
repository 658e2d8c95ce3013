/*
 * Defines an abstract storage provider base. Concrete providers supply the directory and file
 * operations, which return Operation results, and the base adds shared behaviour built only on
 * those abstract calls. CreateDirectory with parents walks a path level by level through
 * DirectoryExist and CreateDirectory. MergeDirectory loads both trees with GetDirectory and fills
 * the gaps with CreateDirectory and CopyFile. OmitFile matches names against wildcard patterns,
 * StorageItem and FileInfo are the shared item shapes, and property changes are announced through
 * PropertyChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using WorkBook.StorageProvider.Abstractions.Tests;

namespace WorkBook.StorageProvider.Base
{
    public abstract class BaseStorageProvider : INotifyPropertyChanged
    {
        #region abtract method
        public abstract Operation<Directory> GetRootDirectory(bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false);
        public abstract Operation<Directory> GetDirectory(String relativePath, bool includeSubDirectories = true, bool includeFiles = false, bool recursive = false);
        public abstract Operation<bool> CreateDirectory(string directoryName);
        public abstract Operation<bool> DeleteDirectory(string relativePath);
        public abstract Operation<bool> DirectoryExist(string relativePath);
        public abstract Operation<bool> MoveDirectory(string fullPath, string newFullPath);
        public abstract Operation<bool> CopyDirectory(string fullPath, string newFullPath);

        public abstract Operation<bool> FileExist(string relativePath);
        public abstract Operation<FileInfo> GetFile(string relativePath);
        public abstract Operation<bool> MoveFile(string relativePath, string newRelativePath);
        public abstract Operation<bool> CopyFile(string relativePath, string newRelativePath);
        public abstract Operation<bool> DeleteFile(string relativePath);
        public abstract Operation<Stream> LoadFile(string relativePath);
        public abstract Operation<bool> SaveFile(Stream fileStream, string fileName, string contentType);

        public abstract Operation<bool> SaveFile(byte[] buffer, long index, long fileSize, string fileName, string contentType);

        #endregion

        /// <summary>
        /// Semicolon-separated patterns; when this is null or empty, OmitFile always answers false.
        /// </summary>
        public string OmitList{ get; set; }

        /// <summary>
        /// Answers true when any pattern matches, ignoring case. A pattern with a leading and a
        /// trailing '*' means contains, a trailing '*' means starts-with, a leading '*' means
        /// ends-with, and anything else must equal the whole name. With "*.tmp;log*", "Build.TMP"
        /// matches by ends-with and "logfile" by starts-with. A lone "*" trims to "" and matches
        /// every name. "a*b" only matches the literal name "a*b".
        /// </summary>
        public bool OmitFile(string fileName)
        { 
            bool ret = false;
            if (OmitList != null && OmitList.Length > 0)
            {
                var list = OmitList.Split(';');
                foreach (var str in list)
                {
                    if (str.Length == 0)
                        continue;
                    if (
                        (str[str.Length - 1] == '*' && str[0] == '*' && fileName.ToLower().Contains(str.Trim('*').ToLower()))
                        || (str[str.Length - 1] == '*' && str[0] != '*' && fileName.ToLower().StartsWith(str.Substring(0, str.IndexOf('*')).ToLower()))
                        || (str[0] == '*' && fileName.ToLower().EndsWith(str.Substring(str.IndexOf('*') + 1).ToLower()))
                        || (fileName.ToLower().Equals(str.ToLower()))
                        )
                        ret = true;
                }
            }
            return ret; 
        }
        
        public virtual void OnInstantiated()
        {
        }

        #region Concrete method
        /// <summary>
        /// With includeParents, walks the path one segment at a time and creates each missing
        /// level. "a/b/c" checks "a", then "a\b", then "a\b\c", joined with DirectorySeparatorChar.
        /// skipLast stops before the final segment, so "a/b/file.txt" creates only "a" and "a\b".
        /// Answers the first failed check or create of a level (the rest is not tried), else true.
        /// </summary>
        public virtual Operation<bool> CreateDirectory(string directoryName, bool includeParents, bool skipLast = false)
        {
            // Without includeParents the call is sent back into this overload with includeParents
            // true and skipLast false, so it behaves like the parent-creating path.
            if (!includeParents)
            {
                return CreateDirectory(directoryName, true, false);
            }
            else
            {
                var charSplit = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };

                String dir = directoryName;
                String relativePart = String.Empty;
                // Trimming the outer separators keeps "/a/b/" from producing empty first and last
                // segments; both '/' and '\' are split on.
                dir = dir.Trim(charSplit);
                var arr = dir.Split(charSplit);
                // With skipLast and a single segment, such as "file.txt", the loop runs zero times
                // and true is returned without any storage call.
                for (int i = 0; i < (skipLast ? arr.Length - 1 : arr.Length); i++)
                {
                    String dirPart = string.Empty;
                    if (string.IsNullOrEmpty(relativePart))
                        dirPart = arr[i];
                    else
                        dirPart = string.Format("{0}{1}{2}", relativePart, Path.DirectorySeparatorChar, arr[i]);
                    var exist = DirectoryExist(dirPart);
                    if (exist.HasError)
                        return exist;
                    if (!exist.Value)
                    {
                        var created = CreateDirectory(dirPart);
                        if (created.HasError)
                            return created;
                    }

                    relativePart = dirPart;
                }
                return new Operation<bool> { Value = true };
            }
        }

        /// <summary>
        /// Ensures the target exists, creating its parents too, then loads both trees in full
        /// (subdirectories, files, recursive) and merges the source into the target. Nothing is
        /// deleted and no existing target file is overwritten.
        /// </summary>
        public virtual void MergeDirectory(string fromFullPath, string tofullPath)
        {
            if (!DirectoryExist(tofullPath).Value)
            {
                CreateDirectory(tofullPath, true, false);
            }

            MergeDirectory(GetDirectory(fromFullPath, true, true, true).Value, GetDirectory(tofullPath, true, true, true).Value);
        }

        /// <summary>
        /// A left outer join pairs each source subdirectory with a target subdirectory of the same
        /// name, ignoring case; t is null when the target lacks that folder.
        /// </summary>
        private void MergeDirectory(Directory fromDir, Directory targetDir)
        {
            var folders =
                from f in fromDir.SubDirectoris
                join t in targetDir.SubDirectoris
                    on f.Name.ToLowerInvariant() equals t.Name.ToLowerInvariant() into foldersExistInTarget
                from t in foldersExistInTarget.DefaultIfEmpty()
                select new
                {
                    f = f,
                    t = t
                };

            foreach (var folder in folders.ToArray())
            {
                if (folder.t == null)
                {
                    CreateDirectory(Path.Combine(targetDir.FullRelativePath, folder.f.Name));
                }

                // A newly created folder is read back with GetDirectory, so the recursion has a
                // target tree to compare against.
                MergeDirectory(folder.f, folder.t ?? GetDirectory(Path.Combine(targetDir.FullRelativePath, folder.f.Name), true, true, true).Value);
            }

            var files =
                from f in fromDir.Files
                join t in targetDir.Files
                    on f.Name.ToLowerInvariant() equals t.Name.ToLowerInvariant() into filesExistInTarget
                from t in filesExistInTarget.DefaultIfEmpty()
                select new
                {
                    f = f,
                    t = t
                };

            foreach (var file in files)
            {
                // Only files absent from the target are copied. A target file with the same name
                // in any case is kept as is, so "Report.docx" in the source is not copied over
                // "report.docx" in the target.
                if (file.t == null)
                {
                    CopyFile(file.f.FullRelativePath, Path.Combine(targetDir.FullRelativePath, file.f.Name));
                }
            }
        }

        /// <summary>
        /// The base returns an empty list, so a provider that does not override this method has no
        /// tests.
        /// </summary>
        public virtual IEnumerable<Func<TStorageProvider, StorageProviderTestManager<TStorageProvider>, StorageProviderTestResult>> GetProviderTest<TStorageProvider>() where TStorageProvider : BaseStorageProvider
        {
            return new List<Func<TStorageProvider, StorageProviderTestManager<TStorageProvider>, StorageProviderTestResult>>();
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot lead to invoking null.
            var handler = PropertyChanged;
            if (handler != null) handler.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// property ของไฟล์ที่สามารถใช้ร่วมกันได้บนแพลทฟอร์เทียบเท่า .NET FileInfo, DirectoryInfo
    /// </summary>
    public abstract class StorageItem
    {
        public abstract bool IsDirectory { get; }
        public string UniqueId { get; set; }
        public string Name { get; set; }
        public string FullRelativePath { get; set; }
        public int ProviderId { get; set; }
        public virtual DateTime LastRead { get; set; }
        public virtual DateTime LastWrite { get; set; }
        public Dictionary<string, object> Properties { get; set; }
    }

    public class FileInfo : StorageItem
    {
        public override bool IsDirectory
        {
            get { return false; }
        }
        public virtual long Size { get; set; }
    }
}
