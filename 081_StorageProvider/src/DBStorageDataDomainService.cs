#pragma warning disable 1591

namespace StorageProvider
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.IO;

    // Implements application logic using the DBStorageDataClassDataContext context.
    [EnableClientAccessAttribute()]
    public class DBStorageDataDomainService : Microsoft.ServiceModel.DomainServices.LinqToSql.LinqToSqlDomainService<DBStorageDataClassDataContext>
    {
        private const string DelimiterString = "\\";
        private const string DelimiterChar = "\\";

        /// <summary>
        /// Provide the Root Directory ID (0 when we need to create it)
        /// </summary>
        /// <param name="rootDirectory"></param>
        /// <returns></returns>
        [RequiresAuthentication]
        public int GetDirectoryID(string rootDirectory)
        {
            DBStorageDirView storageDir = DataContext.DBStorageDirViews.Where(dir => dir.FullDirectoryName.Equals(rootDirectory.Trim(Convert.ToChar(DelimiterChar)))).SingleOrDefault();
            if (storageDir != null)
            {
                return storageDir.DirectoryID.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Get the directory list based on the directoryID, it selects the directory and all of its sub-directories
        /// </summary>
        /// <param name="dirID"></param>
        /// <returns></returns>
        [RequiresAuthentication]
        public List<DirectoryStructure> GetDirectoryList(int dirID, string folderPath)
        {
            IQueryable<DBStorageDirView> storageDirView = null;
            List<DirectoryStructure> dirStructure = new List<DirectoryStructure>();
            DirectoryStructure dirList;

            // Check in case the folderPath is set and the dirID is 0, creates the base folder configured in the appSettings
            if (dirID == 0 && !string.IsNullOrEmpty(folderPath))
            {
                dirID = this.InsertDirectory(folderPath, null);
                // Create also the sub-folders configured in the appSettings
                string[] subFolders = StorageProviderUtilities.GetOriginalSubFolderPaths();
                foreach (var folder in subFolders)
                {
                    this.InsertDirectory(folder, dirID);
                }
            }

            storageDirView = DataContext.DBStorageDirViews.Where(dir => (dir.DirectoryID == dirID) || 
                dir.FullDirectoryName.StartsWith(this.GetDirectoryInfo(dirID).FullDirectoryName + DelimiterString));

            // Ordered Alphabetically by Original Property (use ThenBy and OrderBy to sort Alphabetically)
            try
            {
                foreach (var storageDir in storageDirView.OrderBy(r => r.FullDirectoryName).ThenBy(r => r.DirectoryName))
                {
                    dirList = new DirectoryStructure();
                    dirList.DirectoryID = storageDir.DirectoryID.Value;
                    dirList.DirectoryName = storageDir.DirectoryName;
                    dirList.FullDirectoryName = storageDir.FullDirectoryName;
                    dirList.ParentDirectoryID = storageDir.ParentDirectoryID;
                    dirList.CreatedDate = storageDir.CreatedDate;
                    dirList.ModifiedDate = storageDir.ModifiedDate;

                    if (dirStructure.Contains(dirList))
                    {
                        continue;
                    }

                    dirStructure.Add(dirList);
                }
            }
            catch
            {
                return null;
            }

            return dirStructure;
        }

        /// <summary>
        /// Provide the directory detail of specified directoryID
        /// </summary>
        /// <param name="dirID"></param>
        /// <returns></returns>
        [RequiresAuthentication]
        public DBStorageDirView GetDirectoryInfo(int dirID)
        {
            DBStorageDirView storageDir = DataContext.DBStorageDirViews.Where(dir => dir.DirectoryID == dirID).SingleOrDefault();
            if (storageDir != null)
            {
                return storageDir;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Insert a new directory into the directory table
        /// </summary>
        /// <param name="dirName"></param>
        /// <param name="parentDir"></param>
        [RequiresAuthentication]
        public int InsertDirectory(string dirName, int? parentDir)
        {
            string[] folderList = dirName.Split(Convert.ToChar(DelimiterChar));
            DBStorageDirectory storageDir = null;
            int parentMarker = parentDir == null ? 0 : parentDir.Value;
            string dirPath = parentDir == null ? string.Empty : this.GetDirectoryInfo(parentDir.Value).FullDirectoryName + DelimiterString;

            for (int i = 0; i < folderList.Count(); i++)
            {
                //Incrementally append the delimiter and folderList together to perform the check 
                //AND to assign the new created folder list to the db-table (if create from scratch)
                dirPath += folderList[i].ToString() + DelimiterString;
                int newDirID = this.GetDirectoryID(dirPath.Trim(Convert.ToChar(DelimiterChar)));
                if (newDirID == 0)
                {
                    //FolderName dosent exists .. so we will create one
                    storageDir = new DBStorageDirectory()
                    {
                        DirectoryName = folderList[i],
                        CreatedDate = DateTime.Now
                    };

                    if (parentMarker != 0)
                    {
                        storageDir.ParentDirectoryID = parentMarker;
                    }
                    else
                    {
                        storageDir.ParentDirectoryID = null;
                    }

                    DataContext.DBStorageDirectories.InsertOnSubmit(storageDir);

                    DataContext.SubmitChanges();

                    //The parentMarker should always synchronized to the current directory created
                    parentMarker = storageDir.DirectoryID;
                }
                else
                {
                    parentMarker = newDirID;
                }
            }
            return parentMarker;
        }

        /// <summary>
        /// Delete the specified directory permanently (directory and files)
        /// </summary>
        /// <param name="dirID"></param>
        [RequiresAuthentication]
        public bool DeleteDirectory(int dirID)
        {
            try
            {
                var ret = DataContext.DBStorageDeleteDirectoryByPrimaryKey(dirID);
                if(ret == 1)
                {
					 return true; 
                }
                 
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Update the specified directory name and parent directory
        /// </summary>
        /// <param name="dirID"></param>
        /// <param name="dirName"></param>
        /// <param name="parentDir"></param>
        [RequiresAuthentication]
        public bool DBUpdateDirectory(int dirID, string dirName, int? parentDir)
        {
            DBStorageDirectory storageDir = null;
            try
            {
                storageDir = DataContext.DBStorageDirectories.Where(dir => dir.DirectoryID == dirID).SingleOrDefault();
                if (storageDir != null)
                {
                    if (parentDir == null)
                    {
                        storageDir.DirectoryName = dirName;
                    }
                    else
                    {
                        storageDir.ParentDirectoryID = parentDir;
                    }
                    storageDir.ModifiedDate = DateTime.Now;

                    DataContext.SubmitChanges();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Move the directories from source to destination (alternative from Table Edit!
        /// </summary>
        /// <param name="sourceDirID"></param>
        /// <param name="destDirID"></param>
        /// <param name="copySubs"></param>
        [RequiresAuthentication]
        public bool CopyDirectories(int sourceDirID, int destDirID, bool copySubs)
        {
            bool drive = true;
            try
            {
                DBStorageDirView sourceDir = GetDirectoryInfo(sourceDirID);

                //Create the directory and files and also the subdirectories if copySubs is toggled
                //Create the currentDirectory Node
                int newDirID = this.InsertDirectory(sourceDir.DirectoryName, destDirID);

                //Create the files inside the current directory
                List<FileStructure> files = GetDBFilesList(sourceDirID, string.Empty, false);
                foreach (var file in files)
                {
                    try
                    {
                        DataContext.DBStorageFileCopy(file.FileID, newDirID);
                    }
                    catch
                    {
                        drive = false;
                    }
                }

                if (copySubs)
                {
                    List<DirectoryStructure> dirs = GetDirectoryList(sourceDirID, string.Empty);
                    foreach (var dir in dirs)
                    {
                        if (dir.DirectoryID == sourceDirID || dir.DirectoryID == newDirID || dir.ParentDirectoryID != sourceDirID)
                            continue;

                        bool success = CopyDirectories(Convert.ToInt32(dir.DirectoryID), newDirID, true);

                        if (!success)
                            drive = false;

                    }
                }
                return drive;
            }
            catch
            {
                return false;
            }
        }

        #region DB

        /// <summary>
        /// List all the Files inside a certain Directory
        /// </summary>
        /// <param name="dirID"></param>
        /// <param name="fileExt"></param>
        /// <param name="allDirectory"></param>
        /// <returns></returns>
        [RequiresAuthentication]
        public List<FileStructure> GetDBFilesList(int dirID, string fileExt, bool allDirectory)
        {
            IQueryable<DBStorageFilesView> storageFileView = null;
            List<FileStructure> fileStructure = new List<FileStructure>();
            FileStructure fileDetail;

            string fullDirName = GetDirectoryInfo(dirID).FullDirectoryName;

            storageFileView = DataContext.DBStorageFilesViews.Where(fil => (fil.DirectoryID == dirID || 
                (allDirectory && fil.FullDirectoryName.StartsWith(fullDirName + DelimiterString))) &&
                (string.IsNullOrEmpty(fileExt) || fil.FileExtension.Replace(".", string.Empty).Equals(fileExt.Replace(".", string.Empty))));

            try 
            { 
                foreach (var storageFil in storageFileView.OrderByDescending(r => r.OriginalName).ThenBy(r => r.FileExtension)) 
                { 
                    fileDetail = new FileStructure(); 
                    fileDetail.DirectoryID = storageFil.DirectoryID; 
                    fileDetail.FullDirectoryName = storageFil.FullDirectoryName; 
                    fileDetail.FileID = storageFil.FileID; 
                    fileDetail.OriginalName = storageFil.OriginalName; 
                    fileDetail.UniqueName = storageFil.UniqueName; 
                    fileDetail.FileExtension = storageFil.FileExtension.Replace(".", string.Empty); 
                    fileDetail.Size = storageFil.Size; 
                    fileDetail.UploadedDate = storageFil.UploadedDate; 
                    fileDetail.ModifiedDate = storageFil.ModifiedDate; 

                    fileStructure.Add(fileDetail); 
                } 
            } 
            catch 
            { 
                return null; 
            } 

            return fileStructure; 
        }

        /// <summary>
        /// Provide the FileID of a certain file (by its name and directory ID)
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dirID"></param>
        [RequiresAuthentication]
        public int GetDBFileIDByNameAndDirectory(string fileName, int dirID)
        {
            //Assuming we have the fileName
            var ret = from fil in DataContext.DBStorageFiles
                      where fil.UniqueName.Equals(fileName) && fil.DirectoryID == dirID
                      select new
                      {
                          fil.FileID
                      };

            var file = ret.SingleOrDefault();

            if (file == null)
            {
                //File not exist!
                return 0;
            }
            else
            {
                //File exists
                return file.FileID;
            }
        }

        /// <summary>
        /// Get the byte[] content of a specified FileID and return as Stream
        /// </summary>
        /// <param name="fileID"></param>
        [RequiresAuthentication]
        public MemoryStream GetDBFileContent(int fileID)
        {
            var ret = from fil in DataContext.DBStorageFiles
                      where fil.FileID == fileID
                      select new
                      {
                          fil.FileContent
                      };

            var file = ret.SingleOrDefault();

            if (file == null)
            {
                return null;
            }

            return new MemoryStream(file.FileContent.ToArray());
        }

        /// <summary>
        /// Delete the specified file permanently
        /// </summary>
        /// <param name="fileID"></param>
        [RequiresAuthentication]
        public bool DeleteDBFile(int fileID)
        {
            try
            {
                var ret = DataContext.DBStorageDeleteFileByPrimaryKey(fileID);
                if(ret == 1)
                {
					return true; 
                }
                
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Move a file from source directory to destination directory (alternative from Table Edit!)
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="dirID"></param>
        [RequiresAuthentication]
        public bool MoveDBFile(int fileID, int dirID, bool overwrite)
        {
            //Move the file to the new directory - change the directoryID accordingly
            //Exception when another file with the same name exists in the directory
            DBStorageFile sourceDetail = DataContext.DBStorageFiles.Where(fil => fil.FileID == fileID).SingleOrDefault();;

            DBStorageFile availableFile = DataContext.DBStorageFiles.Where(fil => fil.DirectoryID == dirID && fil.FileID != fileID && fil.OriginalName.Equals(sourceDetail.OriginalName)).SingleOrDefault();
            //Apply the overwrite and duplication checking:
            // overwrite would overwrite the existing file in destination
            bool success = false;
            int suffixCounter;

            if (availableFile != null && overwrite)
            {
                //Delete the file first in order to overwrite
                try
                {
                    DataContext.DBStorageFiles.DeleteOnSubmit(availableFile);
                    DataContext.SubmitChanges();
                }
                catch
                {
                    //when unable to overwrite the file, we just keep on trucking - do nothing.
                }
            }

            // We do not initiate availableFile again to determine if the 
            // writing to the DB succeed after the overwrite attempt
            // we just rename it 
            if (!overwrite && availableFile != null)
            {
                success = false;
                suffixCounter = 1;
                string baseName = sourceDetail.UniqueName;
                int maxAttempts = DataContext.DBStorageFiles.Count(fil => fil.DirectoryID == dirID) + 1;
                while (!success && suffixCounter <= maxAttempts)
                {
                    //append the suffix to the end of unique name - add counter if unique name already exists
                    try
                    {
                        sourceDetail.UniqueName = baseName + " (" + suffixCounter++ + ")";
                        sourceDetail.DirectoryID = dirID;
                        DataContext.SubmitChanges();
                        //if success the loop breaks
                        success = true;
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                try
                {
                    sourceDetail.DirectoryID = dirID;
                    DataContext.SubmitChanges();
                    success = true;
                }
                catch
                {
                }
            }

            return success;
        }

        /// <summary>
        /// Update the original name of a certain file (rename) - pass the newfilename
        /// constraint unique-filename (no two or more files should have the same name on the same directory)
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="fileName"></param>
        [RequiresAuthentication]
        public bool UpdateDBFile(int fileID, string fileName)
        {
            try
            {
                var ret = DataContext.DBStorageFileUpdate(fileID, fileName);
                if(ret == 1)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Insert a new file into the storage table. The parameters:-
        /// fileName = the file original name, including delimiter ie "blabla.bmp"
        /// uniqueName = The new file name that is created based on unique id
        /// id = the guid generated before uploading
        /// dirID = directory id the file is located
        /// content = the original byte[] content of the file
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="uniqueName"></param>
        /// <param name="size"></param>
        /// <param name="dirID"></param>
        /// <param name="content"></param>
        [RequiresAuthentication]
        public void DBInsertDBFiles(string fileName, string uniqueName, string size, int dirID, byte[] content, bool append)
        {
            try
            {
                int dotIndex = fileName.LastIndexOf('.');
                string ext = dotIndex < 0 ? string.Empty : fileName.Substring(dotIndex, fileName.Length - dotIndex).Replace(".", string.Empty);

                //Automatic detection of file size
                if (string.IsNullOrEmpty(size) && content != null)
                {
                    size = StorageProviderUtilities.ByteConverter(content.Length);
                }

                int fileID = GetDBFileIDByNameAndDirectory(uniqueName, dirID);

                //append handler - only if overwrite is true
                if (append && fileID != 0)
                {
                    //append binary, no overwrite acquired & file exists
                    var file = DataContext.DBStorageFiles.Where(fil => fil.FileID == fileID).SingleOrDefault();
                    if (file == null)
                    {
                        // In case the file has just been deleted before, do a new insert!
                        DBInsertNewFile(fileID, fileName, uniqueName, ext, size, dirID, content);
                    }
                    else
                    {
                        byte[] currentContent = file.FileContent.ToArray();
                        //Patch for 'value too long' when there are a lot of byte[] appended sequentially
                        file.FileContent = StorageProviderUtilities.ConcateByteArray(currentContent, currentContent.Length, content, content.Length);
                        file.Size = StorageProviderUtilities.ByteConverter(file.FileContent.Length);

                        //File size update only
                        DataContext.SubmitChanges();
                    }
                }
                else
                {
                    DBInsertNewFile(fileID, fileName, uniqueName, ext, size, dirID, content);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copy the DBStorageFile from one directory into another
        /// by doing the database copy
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="destDirID"></param>
        [RequiresAuthentication]
        public int CopyDBFile(int fileID, int destDirID, bool duplicate)
        {
            return DataContext.DBStorageFileCopy(fileID, destDirID);
        }

        /// <summary>
        /// Determine if the file is duplicated
        /// </summary>
        /// <param name="uniqueName"></param>
        [RequiresAuthentication]
        public bool IsFileDuplicated(string uniqueName)
        {
            IQueryable<DBStorageFilesView> fileDetail;
            try
            {
                fileDetail = DataContext.DBStorageFilesViews.Where(fil => fil.UniqueName.Equals(uniqueName));
                if (fileDetail.Count() > 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region auxiliary functions

        /// <summary>
        /// Create a new binary file inside the db using the parameters
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="fileName"></param>
        /// <param name="uniqueName"></param>
        /// <param name="ext"></param>
        /// <param name="size"></param>
        /// <param name="dirID"></param>
        /// <param name="content"></param>
        [RequiresAuthentication]
        private void DBInsertNewFile(int fileID, string fileName, string uniqueName, string ext, string size, int dirID, byte[] content)
        {
            System.Data.Common.DbTransaction transaction = null;
            try
            {
                if (DataContext.Connection.State != ConnectionState.Open)
                {
                    DataContext.Connection.Open();
                }
                transaction = DataContext.Connection.BeginTransaction();
                DataContext.Transaction = transaction;
                //Check and destroy if file already exists
                if (fileID != 0)
                {
                    DeleteDBFile(fileID);
                }
                // Real insert now
                var file = new DBStorageFile
                {
                    OriginalName = fileName,
                    UniqueName = uniqueName,
                    FileExtension = ext.Replace(".", string.Empty),
                    Size = size,
                    DirectoryID = dirID,
                    FileContent = content,
                    UploadedDate = DateTime.Now   
                };

                DataContext.DBStorageFiles.InsertOnSubmit(file);
                DataContext.SubmitChanges();
                transaction.Commit();
            }
            catch
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                throw;
            }
            finally
            {
                DataContext.Transaction = null;
            }
        }  
        #endregion

        protected override DBStorageDataClassDataContext CreateDataContext()
        {
            DBStorageDataClassDataContext dataContext = base.CreateDataContext();
            dataContext.Connection.ConnectionString = StorageProviderUtilities.GetAppSetting("StorageProviderConnectionString").ToString();
            return dataContext;
        }

    }
}
#pragma warning restore 1591
