/*
 * Reads stored mail attachments and writes them into a task's folder, possibly on a different
 * storage provider. It also builds a job folder name from system values and a database cleanup
 * function, and keeps a per-file edit lock in dbo.RichTextLock for each login session.
 * LockDocument and UnlockDocument share the RichTextLocks table that the data context part below
 * adds. A lock is never expired by deleting it. It only stops blocking others once its LockTime is
 * more than two minutes old, and the next LockDocument call on the file replaces it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Utility;

namespace WorkBook.Server.Services.StorageProvider
{
    /// <summary>
    /// The storage operations of the client's StorageProviderDomainContext that the service lacked: a mail's attachments
    /// copied into a task's folder, a job folder name cleaned as a folder name, and the rich text editor's edit lock on a
    /// stored document (dbo.RichTextLock, one row a file, held by a login session for two minutes).
    /// </summary>
    public partial class StorageProviderDomainService
    {
        [RequiresRole("Employee")]
        [Invoke]
        public void CopyAttachmentsToTaskFolder(int mailImportId, int taskId)
        {
            int providerId;
            string basePath;
            // providerId and basePath locate the stored attachments that LoadFile reads below; the
            // target provider comes from the task folder instead.
            GetSysValAndCheckConfig(out providerId, out basePath, true);

            // First throws when the procedure returns no folder for the task; with several rows
            // only the first is used.
            var taskFolder = DataContext.GetTaskFolderUncList(taskId).First();
            var mailAttProvider = GetStorageProvider(providerId);
            var targetStorageProvider = GetStorageProvider(taskFolder.StorageProviderId);
            // A missing task folder is created first; if that fails nothing is copied and the
            // provider's error message is thrown.
            if (!targetStorageProvider.DirectoryExist(taskFolder.UNC).Value)
            {
                var createDirOp = targetStorageProvider.CreateDirectory(taskFolder.UNC, true, false);
                if (createDirOp.HasError)
                    throw new WorkBookMessageException(createDirOp.ErrorMessage);
            }

            // The two flags let the loop try every attachment before failing; a load failure and a
            // save failure are reported with different message ids.
            bool writeError = false;
            bool executeError = false;
            foreach (var att in DataContext.MailImportAttachments.Where(x => x.MailImportId == mailImportId).ToList())
            {
                // Stored attachments are named from ids plus the original extension, e.g. import
                // 12, attachment 3, "report.pdf" gives basePath\12_3.pdf.
                var deRes = mailAttProvider.LoadFile(Path.Combine(basePath, string.Format("{0}_{1}{2}", att.MailImportId, att.AttachmentId, Path.GetExtension(att.Filename))));
                if (deRes.HasError)
                {
                    writeError = true;
                    continue;
                }
                // The loaded value is disposed after the save attempt, whether or not the save
                // succeeded.
                using (deRes.Value)
                {
                    // The copy keeps the attachment's original file name inside the task folder.
                    if (targetStorageProvider.SaveFile(deRes.Value, Path.Combine(taskFolder.UNC, att.Filename), att.ContentType).HasError)
                    {
                        executeError = true;
                    }
                }
            }

            // When loads and saves both failed, only the load error (64263) is thrown, because it
            // is checked first.
            if (writeError)
            {
                throw new WorkBookMessageException(GetMessageByID(64263), 64263);
            }
            if (executeError)
            {
                throw new WorkBookMessageException(GetMessageByID(64264), 64264);
            }
        }

        /// <summary>The folder name without control characters, cleaned by dbo.FilenameCharCleanup, after the replace character
        /// when empty job folder names get a spacer, cut to the file name length less the job id's digits; "_Jobfolder" if
        /// nothing is left.</summary>
        [RequiresRole("Employee")]
        [Invoke]
        public string JobFolderNameCleanup(int jobId, string folderName)
        {
            // A null name becomes empty; control characters are dropped and outer spaces trimmed.
            var name = new string((folderName ?? "").Where(c => !char.IsControl(c)).ToArray()).Trim(' ');
            var separator = DataContext.GetSysVal("FilenameReplaceChar") ?? "_";
            int filenameLength;
            // A missing or non-numeric FilenameLength falls back to 128.
            if (!int.TryParse(DataContext.GetSysVal("FilenameLength"), out filenameLength))
            {
                filenameLength = 128;
            }
            // Room is left for the job id, e.g. jobId 4711: Log10 is about 3.67, the ceiling is 4,
            // so 128 becomes 124.
            filenameLength -= (int)Math.Ceiling(Math.Log10(jobId));

            // The database function does the character replacement; a null answer is treated as
            // empty.
            name = DataContext.FilenameCharCleanup(name) ?? "";
            int addSpacer;
            // The separator is prepended to every name unless the setting parses to exactly 0; a
            // missing or unreadable setting counts as on.
            if (!int.TryParse(DataContext.GetSysVal("AddSpacerToEmptyJobFolderNames"), out addSpacer) || addSpacer != 0)
            {
                name = separator + name;
            }

            // Cuts only when too long, e.g. "_Offer" stays whole under a limit of 124.
            name = name.Substring(0, Math.Min(filenameLength, name.Length));
            // Only a whitespace-only result turns into the fixed fallback name.
            return string.IsNullOrWhiteSpace(name) ? "_Jobfolder" : name;
        }

        /// <summary>The file's edit lock for the caller's login session (the SessionId cookie that SetupSession sets), unless
        /// another session has held it within the last two minutes: then that session's user.</summary>
        [RequiresRole(new string[] { "Employee", "Portal" })]
        [Invoke]
        public LockDocumentResult LockDocument(int storageProviderId, string filename)
        {
            // Without the cookie the session id is 0, so all cookieless callers share one lock
            // owner.
            int sessionId = CurrentSessionId();
            // The cutoff makes a lock older than two minutes count as free.
            var since = DateTime.UtcNow.AddMinutes(-2);
            // The caller's own lock is excluded so that repeated calls refresh it. The joins also
            // drop any lock whose session or employee row is missing, so such a lock does not
            // block.
            var activeLock = (from rtl in DataContext.RichTextLocks
                              join ls in DataContext.LoginSessions on rtl.SessionId equals ls.LoginSessionId
                              join r in DataContext.LogEmps on ls.ResourceId equals r.RessID
                              where rtl.StorageProviderId == storageProviderId && rtl.FileName == filename && rtl.SessionId != sessionId && rtl.LockTime > since
                              select new LockDocumentResult { CurrentlyEditingUserId = r.RessID, CurrentlyEditingUsername = r.RessNavn }).FirstOrDefault();
            if (activeLock != null)
            {
                return activeLock;
            }

            // Every row for the file is removed, stale or own, before the fresh row is added, so
            // one row per file remains. SubmitChanges sends the delete and the insert together.
            DataContext.RichTextLocks.DeleteAllOnSubmit(DataContext.RichTextLocks.Where(x => x.StorageProviderId == storageProviderId && x.FileName == filename));
            DataContext.RichTextLocks.InsertOnSubmit(new RichTextLock { SessionId = sessionId, StorageProviderId = storageProviderId, FileName = filename, LockTime = DateTime.UtcNow });
            DataContext.SubmitChanges();
            // On success the holder fields stay null.
            return new LockDocumentResult { Success = true };
        }

        /// <summary>
        /// Removes the file's lock whichever session holds it.
        /// </summary>
        [RequiresRole(new string[] { "Employee", "Portal" })]
        [Invoke]
        public void UnlockDocument(int storageProviderId, string filename)
        {
            DataContext.RichTextLocks.DeleteAllOnSubmit(DataContext.RichTextLocks.Where(x => x.StorageProviderId == storageProviderId && x.FileName == filename));
            DataContext.SubmitChanges();
        }

        private static int CurrentSessionId()
        {
            int sessionId;
            // Outside an HTTP request there is no context, and the session id is 0.
            var cookie = HttpContext.Current != null ? HttpContext.Current.Request.Cookies["SessionId"] : null;
            return cookie != null && int.TryParse(cookie.Value, out sessionId) ? sessionId : 0;
        }
    }

    /// <summary>Whether the lock was taken; else who holds it.</summary>
    public class LockDocumentResult
    {
        public int? CurrentlyEditingUserId { get; set; }
        public string CurrentlyEditingUsername { get; set; }
        /// <summary>
        /// Success is false whenever a holder is returned.
        /// </summary>
        public bool Success { get; set; }
    }

    [Table(Name = "dbo.RichTextLock")]
    public class RichTextLock
    {
        /// <summary>
        /// The id is assigned by the database and read back into RecId on insert.
        /// </summary>
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RecId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int StorageProviderId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string FileName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SessionId { get; set; }

        /// <summary>
        /// Written from DateTime.UtcNow and compared against it, so the value is UTC.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public DateTime LockTime { get; set; }
    }

    /// <summary>A folder of a task (dbo.GetTaskFolderUncList): its storage provider and path.</summary>
    public class GetTaskFolderUncListResult
    {
        [Column(DbType = "Int NOT NULL")]
        public int JobFolderId { get; set; }

        /// <summary>
        /// Nullable here, while the row's UNC is used as a path on that provider.
        /// </summary>
        [Column(DbType = "Int")]
        public int? StorageProviderId { get; set; }

        [Column(DbType = "NVarChar(1000)")]
        public string UNC { get; set; }

        [Column(DbType = "NVarChar(500)")]
        public string RootFolderPath { get; set; }
    }

    public partial class StorageProviderDataClassesDataContext
    {
        public Table<RichTextLock> RichTextLocks
        {
            get { return this.GetTable<RichTextLock>(); }
        }

        /// <summary>The login sessions that hold the locks (Authentication's dbo.LoginSession), with their users.</summary>
        public Table<WorkBook.Server.Services.Authentication.LoginSession> LoginSessions
        {
            get { return this.GetTable<WorkBook.Server.Services.Authentication.LoginSession>(); }
        }

        [Function(Name = "dbo.GetTaskFolderUncList")]
        public ISingleResult<GetTaskFolderUncListResult> GetTaskFolderUncList([Parameter(Name = "TaskId", DbType = "Int")] int? taskId)
        {
            // ExecuteMethodCall maps taskId to @TaskId through the parameter attribute; the single
            // result can be enumerated once.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), taskId);
            return (ISingleResult<GetTaskFolderUncListResult>)result.ReturnValue;
        }

        /// <summary>
        /// Called directly, as in JobFolderNameCleanup, each call runs its own query; IsComposable
        /// also lets it be used inside LINQ queries.
        /// </summary>
        [Function(Name = "dbo.FilenameCharCleanup", IsComposable = true)]
        public string FilenameCharCleanup([Parameter(Name = "Name", DbType = "NVarChar(MAX)")] string name)
        {
            return (string)this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), name).ReturnValue;
        }
    }
}
