/*
 * Carries out folder and file operations on the local file system: create, rename, copy, move,
 * delete, list, and read file bytes. Folder paths and destination folders pass through
 * AppendRootDirectory, which puts the "ServerRootFolder" app setting in front of relative paths.
 * That setting is re-read on every call and stored in the shared static rootFolder. Source file
 * paths in IsFileExisted, GetFileContent, DeleteFile, ModifyFileName, MoveFile and CopyFile are
 * used exactly as given, without the root. GetSubFolders returns a flat list linked by numeric IDs
 * and parent IDs. The private array methods sort paths into files and folders, then call the
 * static single-path methods once per entry.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace StorageProvider
{
    /// Class Name      - FileSystemStorage
    /// Creation Date   - 09/01/2010
    /// Dependencies    - None
    /// Usage           - For File System Storage, Get/Save(Insert/Update/Delete) Files and Folders
    public class FileSystemStorage
    {
        /// <summary>
        /// Holds no state; the public operations are static and work without an instance.
        /// </summary>
        public FileSystemStorage()
        {
        }

        #region ### Get/Save - File/Folder Section ###
        /// <summary>
        /// Get Root Folder for File System/Azure Blob Storage
        /// </summary>
        public static string GetRootFolder()
        {
            try
            {
                // GetAppSetting throws when the key is absent; that exception is swallowed here,
                // so rootFolder keeps its previous value, which is the empty string if it was
                // never set.
                rootFolder = StorageProviderUtilities.GetAppSetting("ServerRootFolder");
            }
            catch
            {
            }

            return rootFolder;
        }

        /// <summary>
        /// Append Root Directory Path            
        /// </summary>
        /// <param name="folderPath">Directory Path</param>
        /// <returns>Root + Directory Path</returns>
        public static string AppendRootDirectory(string folderPath)
        {
            try
            {
                rootFolder = GetRootFolder();
                // Paths containing a double backslash or a drive separator ":\" are treated as
                // already absolute. With no configured root there is nothing to prepend, so the
                // input comes back unchanged.
                if (folderPath.Contains(@"\\") || folderPath.Contains(@":\") || string.IsNullOrEmpty(rootFolder))
                    return folderPath;

                // A plain containment test, not a prefix test, stops a path that already includes
                // the root text from being prefixed again. This matters because methods such as
                // CreateFolder pass already-rooted paths into IsFolderExisted.
                if (!folderPath.Contains(rootFolder))
                {
                    // Trimming the backslashes keeps Path.Combine from treating the second part as
                    // rooted and dropping rootFolder. Example: root "Files" and "\Campaign\" give
                    // "Files\Campaign".
                    folderPath = Path.Combine(rootFolder, folderPath.Trim(Convert.ToChar(@"\")));
                }
            }
            catch
            {
                // Any exception in the block, such as calling Contains on a null folderPath,
                // surfaces with this configuration message.
                throw new Exception("Root folder is not defined in Configuration!!!.");
            }

            return folderPath;
        }

        /// <summary>
        /// Check whether the Specified Folder is existed
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns>true or false</returns>
        public static bool IsFolderExisted(string folderPath)
        {
            // Rooting runs outside the try, so a failure in AppendRootDirectory propagates instead
            // of being reported as false.
            folderPath = AppendRootDirectory(folderPath);

            try
            {
                return Directory.Exists(folderPath);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Check whether the Specified Folder can DELETE
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns>true or false</returns>
        public static bool IsFolderCanDelete(string folderPath)
        {
            // Get all files in the directory
            try
            {
                // Lists files at every depth with no extension filter. A folder is deletable only
                // when it holds no files anywhere below it; empty subfolders do not block it. A
                // missing folder yields null and also counts as deletable.
                List<FileStructure> files = GetFilesInFolder(folderPath, string.Empty, true);
                if (files == null || files.Count == 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        } 


        /// <summary>
        /// Create New Folder
        /// </summary>
        /// <returns>True or False</returns>
        public static bool CreateFolder(string folderPath)
        {
            try
            {
                folderPath = AppendRootDirectory(folderPath);
                // IsFolderExisted roots the path again; the containment check in
                // AppendRootDirectory keeps the root from being doubled. Directory.CreateDirectory
                // also creates any missing intermediate folders.
                if (!IsFolderExisted(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        }

        /// <summary>
        /// Delete Folder
        /// </summary>
        public static bool DeleteFolder(string folderPath)
        {
            try
            {
                folderPath = AppendRootDirectory(folderPath);
                if (IsFolderExisted(folderPath))
                {
                    // The recursive flag removes all contents. A folder that is already absent
                    // still returns true.
                    Directory.Delete(folderPath, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        }

        /// <summary>
        /// Update Folder Name
        /// </summary>
        /// <param name="folderPath">Folder Path</param>
        /// <param name="newName">New name</param>
        public static bool UpdateFolder(string folderPath, string newName)
        {
            try
            {
                folderPath = AppendRootDirectory(folderPath);
                DirectoryInfo folder = new DirectoryInfo(folderPath);
                if (folder.Exists)
                {
                    // The new name is combined with the parent's full path, so the folder is
                    // renamed in place. Failures such as an existing target or an invalid name
                    // return false, while a missing source returns true.
                    folder.MoveTo(Path.Combine(folder.Parent.FullName, newName));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Move Folder
        /// </summary>
        /// <param name="folderPath">Source folder path to move</param>
        /// <param name="destinationPath">renamed, moved, or overwritten</param>
        public static void MoveFolder(string folderPath, string destinationPath)
        {
            try
            {
                folderPath = AppendRootDirectory(folderPath);
                destinationPath = AppendRootDirectory(destinationPath);

                DirectoryInfo sourceDir = new DirectoryInfo(folderPath);
                // The destination is a child of destinationPath named after the source, so moving
                // "A\Drafts" into "B" gives "B\Drafts". Copying and then deleting merges into an
                // existing folder of that name, overwriting same-named files. A missing source
                // does nothing and raises no error.
                DirectoryInfo destDir = new DirectoryInfo(Path.Combine(destinationPath, sourceDir.Name));
                if (sourceDir.Exists)
                {
                    CopyAllFolders(sourceDir, destDir);

                    // Delete Original Folder
                    sourceDir.Delete(true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copy Folder
        /// </summary>
        public static bool CopyFolder(string sourceDirectory, string targetDirectory)
        {
            try
            {
                sourceDirectory = AppendRootDirectory(sourceDirectory);
                targetDirectory = AppendRootDirectory(targetDirectory);

                DirectoryInfo sourceDir = new DirectoryInfo(sourceDirectory);
                // Uses the same child-named target as MoveFolder but does not check that the
                // source exists. A missing source makes the copy throw, which the catch turns into
                // false.
                DirectoryInfo destDir = new DirectoryInfo(Path.Combine(targetDirectory, sourceDir.Name));                

                // Copy Newly Updated Folder
                CopyAllFolders(sourceDir, destDir);

                return true;
            }
            catch
            {
                return false;
            }
        }        
        
        /// <summary>
        /// Get Directory Structure
        /// </summary>
        /// <param name="folderPath">Folder Path</param>            
        /// <returns>List of DirectoryStructure</returns>
        public static List<DirectoryStructure> GetSubFolders(string folderPath)
        {
           DirectoryInfo[] directories = null;
           List<DirectoryStructure> folderList = new List<DirectoryStructure>();           
 
            try
            {
                // A null folderPath returns null, not an empty list.
                if (folderPath != null)
                {
                    folderPath = AppendRootDirectory(folderPath);
                    DirectoryInfo root = new DirectoryInfo(folderPath);
                    if (!root.Exists)
                    {
                        // A missing folder is created together with the fixed set of template
                        // subfolders, so a new folder is listed with that structure rather than
                        // empty.
                        CreateFolderTemplate(folderPath);
                    }
                    
                    DirectoryStructure directoryItemRoot = new DirectoryStructure();
                    // The starting folder gets ID 0 and a null parent. Every other entry uses its
                    // array position plus one as its ID.
                    directoryItemRoot = CreateDirectoryStructure(root, 0);                    
                    folderList.Add(directoryItemRoot);

                    // Lists every descendant folder at any depth.
                    directories = root.GetDirectories("*", SearchOption.AllDirectories);
                    for (int i = 0; i < directories.Count();i++)
                    {
                        directoryItemRoot = CreateDirectoryStructure(directories[i], (i+1));
                        // Finds the parent by cutting off the last path segment and matching it
                        // against the other entries' full names; a match at index j gives parent
                        // ID j+1. Direct children of the starting folder match nothing and keep
                        // the parent 0 set by CreateDirectoryStructure. Example: "R\A" and "R\A\B"
                        // become A (ID 1, parent 0) and B (ID 2, parent 1). The search does not
                        // depend on the order GetDirectories returns, but it compares every pair
                        // of entries.
                        for (int j = 0; j < directories.Count();j++)
                        {
                            int lastLength = directories[i].FullName.LastIndexOf(@"\");
                            string fn = directories[i].FullName.Substring(0, lastLength);
                            if (fn.Equals(directories[j].FullName))
                            {
                                directoryItemRoot.ParentDirectoryID = (j+1);
                                break;
                            }
                        }
                        folderList.Add(directoryItemRoot);
                    }

                    // Return List Directory Tree
                    return folderList;
                }

                // Reached only when folderPath is null.
                return null;
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }            
        }


        /// <summary>
        /// Check whether the Specified File is existed
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>true or false</returns>
        public static bool IsFileExisted(string filePath)
        {
            try
            {
                // The path is used as given, without the root. File.Exists returns false for null
                // or malformed paths.
                return File.Exists(filePath);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Get the File contents from the System
        /// </summary>
        /// <param name="filePath">File Path</param>            
        /// <returns>MemoryStream of the File contents</returns>
        public static MemoryStream GetFileContent(string filePath)
        {
            // A missing file yields an empty stream, so callers cannot tell it apart from an empty
            // file.
            if (!IsFileExisted(filePath))
            {
                return new MemoryStream();	
            }
            
            // The whole file is read into memory, and the stream starts at position 0.
            byte[] bits = File.ReadAllBytes(filePath);
            MemoryStream stream = new MemoryStream(bits);
            
            return stream;
        }  

        /// <summary>
        /// Delete File
        /// </summary>
        public static bool DeleteFile(string filePath)
        {            
            try
            {
                if (IsFileExisted(filePath))
                {
                    // No root is applied. A missing file counts as success.
                    File.Delete(filePath);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        }

        /// <summary>
        /// Move File
        /// </summary>
        /// <param name="sourceFilePath">Source File Path to move</param>
        /// <param name="destinationFolder">renamed, moved, or overwritten</param>
        public static bool MoveFile(string sourceFilePath, string destinationFolder, bool overwrite)
        {
            try
            {
                // Only the destination is rooted; sourceFilePath must already resolve as given.
                destinationFolder = AppendRootDirectory(destinationFolder);

                FileInfo sourceFile = new FileInfo(sourceFilePath);
                // Makes sure the destination folder exists before any copy is tried.
                CreateFolder(destinationFolder);
                if (IsFileExisted(sourceFilePath))
                {
                    bool IsCopied = false;

                    try
                    {
                        // The first attempt keeps the original name. If it throws, for example
                        // because the name is taken and overwrite is false, the numbered names
                        // below are tried.
                        sourceFile.CopyTo(Path.Combine(destinationFolder.ToString(), sourceFile.Name), overwrite);
                        IsCopied = true;
                    }
                    catch
                    {
                        // Names are tried as "report (1).pdf", "report (2).pdf" and so on. The
                        // counter grows as each name is built, so every failed attempt moves on to
                        // the next number. After 999 attempts the loop stops with IsCopied still
                        // false.
                        int counter = 1;
                        while (!IsCopied)
                        {                            
                            try
                            {
                                if (counter == 1000) // Just to acount of overflow errors
                                    break;

                                sourceFile.CopyTo(Path.Combine(destinationFolder.ToString(),
                                            Path.GetFileNameWithoutExtension(sourceFile.Name) + " (" + counter++ + ")" + sourceFile.Extension), overwrite);
                                IsCopied = true;
                            }
                            catch 
                            {
                            }
                        }
                    }

                    // The source is deleted only after a copy succeeded, so a failed move leaves
                    // it in place and returns false.
                    if (IsCopied)
                    {
                        // Delete from source now after moving files or folders  
                        sourceFile.Delete();

                        return true;
                    }

                    return false;
                    
                }
                else
                {
                    // A missing source is an error here, unlike DeleteFile where it counts as
                    // success.
                    throw new Exception("Source File not Exist.");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Modify File Name
        /// </summary>
        /// <param name="filePath">File Path</param>
        /// <param name="newName">New Name</param>
        public static bool ModifyFileName(string filePath, string newName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);

                if (fileInfo.Exists)
                {
                    // Renames within the same directory. A failure such as a taken name returns
                    // false, while a missing file returns true.
                    fileInfo.MoveTo(Path.Combine(fileInfo.DirectoryName, newName));
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Make a copy of Original File naming " - Copy"
        /// </summary>
        /// <param name="sourceFilePath">Source File Name (Partial path and Name)</param>
        /// <param name="destinationFolder">Partial Path or Blank</param>
        /// <param name="duplicate">with duplicate name, without duplicate name</param>
        public static bool CopyFile(string sourceFilePath, string destinationFolder, bool duplicate)
        {
            try
            {
                destinationFolder = AppendRootDirectory(destinationFolder);

                FileInfo sourceFile = new FileInfo(sourceFilePath);
                if (sourceFile.Exists)
                {
                    // When duplicate is true, the copy goes next to the source and
                    // destinationFolder is ignored. "a.txt" becomes "a - Copy.txt", then "a - Copy
                    // (2).txt", then "a - Copy (3).txt", as each candidate turns out to exist.
                    if (duplicate)
                    {
                        string destinationPath = Path.Combine(sourceFile.DirectoryName,
                                                            Path.GetFileNameWithoutExtension(sourceFile.Name)
                                                            + " - Copy" + sourceFile.Extension);
                        int counter = 2;
                        while (IsFileExisted(destinationPath))
                        {
                            if (counter == 2)
                            {
                                // The first collision only inserts " (2)". Later rounds swap out
                                // the previous number, which is counter - 1 because counter has
                                // already been incremented.
                                destinationPath = destinationPath.Replace(" - Copy" + sourceFile.Extension, " - Copy (" + counter++ + ")" + sourceFile.Extension);
                            }
                            else
                            {
                                destinationPath = destinationPath.Replace(" - Copy (" + (counter - 1) + ")" + sourceFile.Extension, " - Copy (" + counter++ + ")" + sourceFile.Extension);
                            }
                        }
                        
                        if (!IsFileExisted(destinationPath))
                        {
                            sourceFile.CopyTo(destinationPath, true);
                        }

                        return true;
                    }                        
                    else
                    {
                        // When duplicate is false, the file keeps its name in the rooted
                        // destination and replaces any existing file. The destination folder is
                        // not created here, unlike in MoveFile.
                        sourceFile.CopyTo(Path.Combine(destinationFolder, sourceFile.Name), true);
                        return true;
                    }                        
                }

                // A missing source returns false rather than throwing.
                return false;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get FileStructure Entities.
        /// </summary>
        /// <returns>List of FileStructure</returns>
        public static List<FileStructure> GetFilesInFolder(string folderPath, string fileExt, bool allDirectory)
        {
            try
            { 
                folderPath = AppendRootDirectory(folderPath);                
                List<FileStructure> fileList = new List<FileStructure>();
                FileInfo[] files = null;
                
                DirectoryInfo myDir = new DirectoryInfo(folderPath);
                if (IsFolderExisted(folderPath))
                {
                    if (!string.IsNullOrEmpty(fileExt))
                    {
                        // Dots are stripped, so "pdf" and ".pdf" both give the pattern "*.pdf".
                        files = myDir.GetFiles("*." + fileExt.Replace(".",string.Empty),
                                allDirectory ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    }
                    else
                    {
                        files = myDir.GetFiles("*",
                                allDirectory ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    }
                }
                else
                    return null;

                for (int i = 0; i < files.Count(); i++)
                {
                    // This exact comparison drops files that the search pattern matched but whose
                    // extension differs, such as ".pdfx" under "*.pdf". It is case-sensitive, so
                    // "PDF" does not equal "pdf".
                    if (!string.IsNullOrEmpty(fileExt)
                        && !files[i].Extension.Replace(".", string.Empty).Equals(fileExt.Replace(".", string.Empty)))
                        continue;

                    FileStructure fileStructure = new FileStructure();
                    // DirectoryName holds just the containing folder's own name, while
                    // FullDirectoryName holds its absolute path, root included.
                    fileStructure.DirectoryName = files[i].Directory.Name;
                    fileStructure.FullDirectoryName = files[i].DirectoryName;
                    if (!string.IsNullOrEmpty(fileExt))
                    {
                        fileStructure.FileExtension = fileExt.Replace(".", string.Empty);
                    }
                    else
                    {
                        fileStructure.FileExtension = files[i].Extension.Replace(".", string.Empty);
                    }
                    // The ID is the index into the unfiltered array, so skipped files leave gaps,
                    // and numbering starts again at 0 on every call.
                    fileStructure.FileID = i;
                    fileStructure.OriginalName = files[i].Name;
                    fileStructure.UniqueName = files[i].Name;
                    fileStructure.UploadedDate = files[i].CreationTimeUtc;
                    fileStructure.ModifiedDate = files[i].LastWriteTimeUtc;
                    // Integer division truncates: 1500 bytes gives "1 KB" and 500 bytes gives "0
                    // KB".
                    fileStructure.Size = (files[i].Length / 1024) + " KB";

                    fileList.Add(fileStructure);
                }

                return fileList;
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        }     
        #endregion



        #region ### Private Section ###
        #region ### Folder Section ###
        /// <summary>
        /// Shared by every static method and overwritten by each GetRootFolder call. It starts
        /// empty, which AppendRootDirectory treats as no root.
        /// </summary>
        private static string rootFolder = string.Empty;

        /// <summary>
        /// Creates the folder itself, then each fixed subfolder path from StorageProviderUtilities,
        /// with nested paths created in full. Any failure returns false, and GetSubFolders ignores
        /// that result.
        /// </summary>
        private static bool CreateFolderTemplate(string root)
        {
            try
            {
                // Root - Campaign Folder
                CreateFolder(root);

                // Create Project Folder Template   
                string[] folderOriginalCompleteNames = StorageProviderUtilities.GetOriginalSubFolderPaths();
                string originalName;
                string existingSubFolder;
                for (int i = 0; i < folderOriginalCompleteNames.Length; i++)
                {
                    originalName = folderOriginalCompleteNames[i];
                    // The trim keeps Path.Combine from dropping root when a template entry starts
                    // with a backslash.
                    existingSubFolder = Path.Combine(root, originalName.Trim(Convert.ToChar(@"\")));
                    CreateFolder(existingSubFolder);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies depth-first: the target is created if needed, its files are copied with
        /// overwrite, and then each subfolder is handled by recursion.
        /// </summary>
        private static void CopyAllFolders(DirectoryInfo source, DirectoryInfo target)
        {
            if (!IsFolderExisted(target.FullName))
            {
                CreateFolder(target.FullName);
            }

            foreach (FileInfo fileInfo in source.GetFiles())
            {
                fileInfo.CopyTo(Path.Combine(target.ToString(), fileInfo.Name), true);
            }

            // Copy each subdirectory using recursion.
            foreach (DirectoryInfo subFolderInfo in source.GetDirectories())
            {
                DirectoryInfo newFolderInfo;
                // An existing target subfolder is reused rather than recreated, so the copy merges
                // into what is already there.
                if (!IsFolderExisted(Path.Combine(target.FullName, subFolderInfo.Name)))
                {
                    newFolderInfo = target.CreateSubdirectory(subFolderInfo.Name);
                }
                else
                {
                    newFolderInfo = new DirectoryInfo(Path.Combine(target.FullName, subFolderInfo.Name));
                }

                CopyAllFolders(subFolderInfo, newFolderInfo);
            }
        }        

        private static DirectoryStructure CreateDirectoryStructure(DirectoryInfo dirInfo, int id)
        {
            try
            {
                DirectoryStructure directoryItem = new DirectoryStructure();
                directoryItem.DirectoryID = id;
                directoryItem.DirectoryName = dirInfo.Name;

                //Remove File Location Root Path                    
                directoryItem.FullDirectoryName = dirInfo.FullName.Replace(FileSystemStorage.GetRootFolder() + "\\", string.Empty).TrimEnd(Convert.ToChar(@"\"));
                directoryItem.CreatedDate = dirInfo.CreationTime;
                // ModifiedDate is taken from the folder's last access time.
                directoryItem.ModifiedDate = dirInfo.LastAccessTime;
                // ID 0 marks the top entry with a null parent. All others start with parent 0
                // until GetSubFolders assigns the real parent.
                if (id == 0)
                {
                    directoryItem.ParentDirectoryID = null;
                }
                else
                {
                    directoryItem.ParentDirectoryID = 0;
                }
                return directoryItem;
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        }

        /// <summary>
        /// Attaches item to a nested tree built from the flat GetSubFolders list. An item with a
        /// null parent goes to the top level, and the method then returns false. Otherwise it is
        /// appended to the SubDirectories of the node whose DirectoryID matches, at this level or
        /// in a deeper level searched recursively, and the method returns true. A parent must
        /// already be in the tree, or the item is not attached. Example: top entry 0, then A
        /// (parent 0) under it, then B (parent 1) under A.
        /// </summary>
        private static bool ConstructDirectoryTree(ref List<DirectoryStructure> originalList, DirectoryStructure item)
        {
            bool found = false;
            
            if (item.ParentDirectoryID != null)
            {
                for (int i = 0; i < originalList.Count; i++)
                {
                    if (originalList[i].DirectoryID == item.ParentDirectoryID && item.ParentDirectoryID != null)
                    {
                        // Child lists are created only when the first child arrives, so leaf nodes
                        // keep a null SubDirectories.
                        if (originalList[i].SubDirectories == null)
                            originalList[i].SubDirectories = new List<DirectoryStructure>();

                        originalList[i].SubDirectories.Add(item);
                        found = true;
                        break;
                    }
                }

                // If no node at this level matches, each child list is searched in turn, and the
                // search stops at the first level that takes the item.
                if (!found)
                {
                    for (int i = 0; i < originalList.Count; i++)
                    {
                        List<DirectoryStructure> nextList = originalList[i].SubDirectories;
                        if (nextList != null && ConstructDirectoryTree(ref nextList, item))
                        {
                            originalList[i].SubDirectories = nextList;
                            found = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                originalList.Add(item);
            }

            return found;
        }
        #endregion

        #region ### File Section ###
        // Chart Non-used Functions
        private void DeleteFolder(string[] folderPaths)
        {
            try
            {
                foreach (string folderPath in folderPaths)
                {
                    if (!string.IsNullOrEmpty(folderPath))
                    {
                        DeleteFolder(folderPath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        }

        /// <summary>
        /// Each folder is moved into destinationPath under its own name, and the first failure
        /// stops the remaining moves.
        /// </summary>
        private void MoveFolder(string[] folderPaths, string destinationPath)
        {
            try
            {
                foreach (string folderPath in folderPaths)
                {
                    if (!string.IsNullOrEmpty(folderPath))
                    {
                        MoveFolder(folderPath, destinationPath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        }

        /// <summary>
        /// CopyFolder reports failure as false, and that result is not checked, so a failed entry
        /// does not stop the loop.
        /// </summary>
        private void CopyFolder(string[] sourceDirectory, string targetDirectory)
        {
            foreach (string folderPath in sourceDirectory)
            {
                if (!string.IsNullOrEmpty(folderPath))
                {
                    CopyFolder(folderPath, targetDirectory);
                }
            }
        }

        /// <summary>
        /// Null entries are passed on, but DeleteFile finds no such file and returns true, so they
        /// do nothing.
        /// </summary>
        private void DeleteFile(string[] filePaths)
        {
            try
            {
                foreach (string filePath in filePaths)
                {
                    DeleteFile(filePath);
                }
            }
            catch (Exception ex)
            {
                // Re-throw exception
                throw ex;
            }
        }

        /// <summary>
        /// CreateFolder roots the destination itself, and each MoveFile roots it again without
        /// doubling it.
        /// </summary>
        private void MoveFile(string[] sourceFilePaths, string destinationFolder, bool overwrite)
        {
            try
            {
                CreateFolder(destinationFolder);
                foreach (string sourcePath in sourceFilePaths)
                {
                    if (!string.IsNullOrEmpty(sourcePath) )	
	                {
                        MoveFile(sourcePath, destinationFolder, overwrite);
	                }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes duplicate as false, so each file keeps its name in the destination and overwrites
        /// any existing copy.
        /// </summary>
        private void CopyFile(string[] sourceFilePaths, string destinationFolder)
        {
            try
            {
                foreach (string sourcePath in sourceFilePaths)
                {
                    if (!string.IsNullOrEmpty(sourcePath))
                    {
                        CopyFile(sourcePath, destinationFolder, false);
                    }                    
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        

        /// <summary>
        /// Files are copied before folders, both into the same destination.
        /// </summary>
        private void FilesOrFolderCopy(string[] filesOrFolders, string destinationPath)
        {
            try
            {
                string[] filesPath = null;
                string[] foldersPath = null;
                DetermineFilesOrFolders(filesOrFolders, out filesPath, out foldersPath);

                CopyFile(filesPath, destinationPath);
                CopyFolder(foldersPath, destinationPath);
            }
            catch(Exception ex)
            {
                throw ex;                
            }
        }

        /// <summary>
        /// Files are moved before folders. An exception in the file moves stops the call before any
        /// folder is moved.
        /// </summary>
        private void FilesOrFolderMove(string[] filesOrFolders, string destinationPath, bool overwrite)
        {
            try
            {
                string[] filesPath = null;
                string[] foldersPath = null;
                DetermineFilesOrFolders(filesOrFolders, out filesPath, out foldersPath);

                MoveFile(filesPath, destinationPath, overwrite);
                MoveFolder(foldersPath, destinationPath);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Files are deleted before folders, so a file that also sits inside a listed folder is
        /// removed first.
        /// </summary>
        private void FilesOrFolderDelete(string[] filesOrFolders)
        {
            try
            {
                string[] filesPath = null;
                string[] foldersPath = null;
                DetermineFilesOrFolders(filesOrFolders, out filesPath, out foldersPath);

                DeleteFile(filesPath);
                DeleteFolder(foldersPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both arrays are sized to the full input and filled from the front, leaving null slots at
        /// the end that the callers skip. A path is checked as a folder first, with rooting, and
        /// then as a file, as given; a path that matches neither is dropped.
        /// </summary>
        private void DetermineFilesOrFolders(string[] filesOrFolders, out string[] filesPath, out string[] foldersPath)
        {
            filesPath = new string[filesOrFolders.Count()];
            foldersPath = new string[filesOrFolders.Count()];

            int filesIndex = 0;
            int folderIndex = 0;
            foreach (string path in filesOrFolders)
            {
                if (IsFolderExisted(path))
                {
                    foldersPath[folderIndex] = path;
                    folderIndex++;
                }
                else if (IsFileExisted(path))
                {
                    filesPath[filesIndex] = path;
                    filesIndex++;
                }
            }
        }

        #endregion

        #endregion
    }
}
