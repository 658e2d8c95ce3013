/*
 * Maps task file requests onto storage calls. Post, Get and Delete run the GetTaskFolderUncList
 * procedure for the task, take the first row's storage provider and UNC folder, join the request
 * path under that folder, and then upload, download or delete through the storage manager. When a
 * task has no folder row, storage is not touched and Get returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WorkBook.Storage.Module.Services;
using WorkBook.Task.ServiceModel.DTO;
using ServiceStack.OrmLite;
using ServiceStack;

namespace WorkBook.Task.Module.Services
{
    internal class TaskFileService : Service
    {
        public void Post(TaskFileRequest request)
        {
            var storageManager = TryResolve<StorageManagerService>();

            // Only the first row is used, and an empty list means the task has no folder.
            List<TaskFolderUncList> list = Db.SqlList<TaskFolderUncList>("EXEC GetTaskFolderUncList @taskid", new { taskid = request.TaskId });
            if (list.Count == 0) {
                return;
            }

            storageManager.UploadFiles(list[0].StorageProviderId, GetTaskFilePath(list[0].UNC, request.Path), Request.Files, Request.ContentType);
        }

        /// <summary>
        /// Rejects any path that normalises to somewhere outside the task folder. For example, unc
        /// \\srv\tasks\7 with path ..\8\a.txt normalises to \\srv\tasks\8\a.txt, which lacks the
        /// prefix \\srv\tasks\7\, so this throws.
        /// </summary>
        private static string GetTaskFilePath(string unc, string path)
        {
            // The trailing separator stops a sibling folder such as \\srv\tasks\70 from passing
            // the prefix test for \\srv\tasks\7.
            string folder = unc + "\\";
            string filePath = folder + path;
            string fullFolder = Path.GetFullPath(folder);
            string fullFile = Path.GetFullPath(filePath);
            if (!fullFile.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The path must lie within the task folder.", "Path");
            }
            // The check only allows or rejects the path, and the joined, unnormalised path is what
            // gets returned.
            return filePath;
        }

        public void Put(TaskFileRequest request)
        {
            var storageManager = TryResolve<StorageManagerService>();

            List<TaskFolderUncList> list = Db.SqlList<TaskFolderUncList>("EXEC GetTaskFolderUncList @taskid", new { taskid = request.TaskId });
            if (list.Count == 0) {
                return;
            }
        }

        public object Get(TaskFileRequest request)
        {
            var storageManager = TryResolve<StorageManagerService>();

            List<TaskFolderUncList> list = Db.SqlList<TaskFolderUncList>("EXEC GetTaskFolderUncList @taskid", new { taskid = request.TaskId });
            if (list.Count == 0)
            {
                return null;
            }

            return storageManager.Download(list[0].StorageProviderId, GetTaskFilePath(list[0].UNC, request.Path));
        }

        public void Delete(TaskFileRequest request)
        {
            var storageManager = TryResolve<StorageManagerService>();

            List<TaskFolderUncList> list = Db.SqlList<TaskFolderUncList>("EXEC GetTaskFolderUncList @taskid", new { taskid = request.TaskId });
            if (list.Count == 0) {
                return;
            }

            storageManager.DeleteFile(list[0].StorageProviderId, GetTaskFilePath(list[0].UNC, request.Path));
        }
    }

    /// <summary>
    /// OrmLite fills these properties from the procedure's result columns by name.
    /// </summary>
    internal class TaskFolderUncList
    {
        public int JobFilderId { get; set; }
        public string UNC { get; set; }
        public int StorageProviderId { get; set; }
    }

}
