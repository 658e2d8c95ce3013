/*
 * Uploads, downloads and deletes files inside a job's primary storage folder. Post, Get and Delete
 * first run a job access check through another service and wait for it. Each then selects the
 * job's folder rows where IsPrimary is 1, takes the first row's storage provider and UNC root, and
 * passes the combined path to StorageManagerService. When there is no primary folder, Post and
 * Delete return without doing anything and Get returns a text message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.Job.ServiceModel.DTO;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Storage.Module.Services;

namespace WorkBook.Job.Module.Services
{
    [Authenticate]
    class JobFileService : WorkBookService
    {
        public void Post(JobFilesRequest request)
        {
            // Waits synchronously for the access check before any database or storage work. The
            // returned bool is not read here.
            ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId }).GetAwaiter().GetResult();
            using (var s = TryResolve<StorageManagerService>())
            {
                List<JobFolderUncList> jobs = Db.Select<JobFolderUncList>(
                    "select * from GetJobFolderUncList(@jobid, null) where IsPrimary = 1",
                    new {jobid = request.JobId});

                if (jobs.Count == 0)
                    return;
                // If several primary rows come back, only the first is used. Every file in the
                // incoming request goes to the built path, and the request's content type is
                // passed on unchanged.
                s.UploadFiles( jobs[0].StorageProviderId, JobFilePath(jobs[0].UNC, request.Path), Request.Files, Request.ContentType );
            }
        }

        public void Put(JobFilesRequest request)
        {
            using (var s = TryResolve<StorageManagerService>())
            {
                List<JobFolderUncList> jobs = Db.Select<JobFolderUncList>(
                    "select * from GetJobFolderUncList(@jobid, null) where IsPrimary = 1",
                    new { jobid = request.JobId });

                if (jobs.Count == 0)
                    return;
            }
        }

        public object Get(JobFilesRequest request)
        {
            ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId }).GetAwaiter().GetResult();
            using (var s = TryResolve<StorageManagerService>())
            {
                List<JobFolderUncList> jobs = Db.Select<JobFolderUncList>(
                    "select * from GetJobFolderUncList(@jobid, null) where IsPrimary = 1",
                    new { jobid = request.JobId });

                // This returns a text body, not an error, when the job has no primary folder.
                if (jobs.Count == 0)
                    return "Noting found here";

                return s.Download(jobs[0].StorageProviderId, JobFilePath(jobs[0].UNC, request.Path));
            }
        }

        public void Delete(JobFilesRequest request)
        {
            ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId }).GetAwaiter().GetResult();
            using (var s = TryResolve<StorageManagerService>())
            {
                List<JobFolderUncList> jobs = Db.Select<JobFolderUncList>(
                    "select * from GetJobFolderUncList(@jobid, null) where IsPrimary = 1",
                    new { jobid = request.JobId });

                if (jobs.Count == 0)
                    return;
                s.DeleteFile(jobs[0].StorageProviderId, JobFilePath(jobs[0].UNC, request.Path));
            }
        }

        /// <summary>
        /// Joins the folder root and the relative path with a backslash, after rejecting any
        /// segment that consists of two or more dots once it is trimmed. For example, with unc "R"
        /// the path "a/../b" splits into a, .., b; ".." matches, so an ArgumentException is thrown.
        /// The path "docs/x.pdf" gives "R\docs/x.pdf", keeping the mixed separators. A single "."
        /// is allowed. A null path skips the check and joins as empty, which gives "R\".
        /// </summary>
        private static string JobFilePath(string unc, string path)
        {
            if (path != null && path.Split('\\', '/').Select(segment => segment.Trim())
                    .Any(segment => segment.Length >= 2 && segment.All(c => c == '.')))
                throw new ArgumentException("Path must stay within the job folder.", "Path");
            return unc + "\\" + path;
        }
    }

    /// <summary>
    /// Row shape read from GetJobFolderUncList, with columns mapped by property name. Only UNC and
    /// StorageProviderId are read by the handlers above.
    /// </summary>
    class JobFolderUncList
    {
        public int JobFilderId { get; set; }
        public string UNC { get; set; }
        public int StorageProviderId { get; set; }
    }
}
