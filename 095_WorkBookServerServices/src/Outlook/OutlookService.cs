/*
 * Serves the Outlook calls: sign-in, the job tree, the dialog title, file location, saving an
 * e-mail record and listing storage folders. Login checks the name and password with the
 * membership provider and returns the forms-authentication cookie value as AuthString. Every other
 * call passes that WorkBookUser back, and SignedInUserId decrypts it to the user id, throwing
 * before any procedure runs when it cannot. One data context, made in the constructor, serves
 * every call on the instance. The file and folder calls build a storage provider from the
 * StorageProvider row with id 5 and its settings, keyed by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using WorkBook.Server.BusinessLogic;
using WorkBook.StorageProvider.Base;
using WorkBook.StorageProvider;
using WorkBook.Utility.Authentication;
using WorkBook.Utility.Logging;
using System.Web.Security;
using System.ServiceModel.Activation;
using FennoRel.Server.Services.Outlook;

namespace WorkBook.Server.Services.Outlook
{
    /// <summary>
    /// Lets the service run whether or not ASP.NET compatibility mode is switched on for the host.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class OutlookService : IOutlookService
    {
        public int UserId { get; set; }
        /// <summary>
        /// Shared by every method of this instance, with the connection string read once in the
        /// constructor.
        /// </summary>
        OutlookDataClassesDataContext dataContext = null;

        public OutlookService()
        {
            dataContext = new OutlookDataClassesDataContext(BusinessLogic.Utilities.GetConnectionString());
        }

        public Outlook2010TreeViewDataResult[] GetList(bool showClosedJobs, WorkBookUser user)
        {
            // ToArray runs the procedure and reads every row before returning, so the caller gets
            // a finished array rather than a deferred query.
            return dataContext.Outlook2010TreeViewData(SignedInUserId(user), showClosedJobs).ToArray();
        }

        /// <summary>
        /// The id of the user that the auth string (as Login gives it) names, not the id the add-in sends beside it.
        /// </summary>
        int SignedInUserId(WorkBookUser user)
        {
            var ticket = FormsAuthentication.Decrypt(user.AuthString);
            // When no ticket comes back, the cache lookup is skipped, so a bad ticket and an
            // unknown name both end in the exception below.
            var signedIn = ticket == null ? null : WorkBookMembershipProvider.GetUserFromCache(ticket.Name, false);
            if (signedIn == null)
            {
                throw new Exception("You fail");
            }
            return signedIn.UserID;
        }

        public WorkBookUser Login(int? userId, string username, string password)
        {
            if(Membership.ValidateUser(username, password))
            {
                // The second argument makes the cookie persistent rather than session-only.
                FormsAuthentication.SetAuthCookie(username, true);
            }
            else
            {
                throw new Exception("You fail");
            }
            // The cast expects the configured membership provider to return
            // WorkBook.Utility.Authentication.WorkBookUser. Any other MembershipUser type throws
            // InvalidCastException here.
            var user = (WorkBook.Utility.Authentication.WorkBookUser)Membership.GetUser(username);
            
            var returnValue = new WorkBookUser
                {
                    AuthString = FormsAuthentication.GetAuthCookie(username, true).Value,
                    UserId = user.UserID,
                    Username = user.UserName
                };
            
            return returnValue;
        }

        public string GetDialogTitle(WorkBookUser user)
        {
            string returnValue = null;
            // The procedure returns the title through the ref argument. If it leaves that argument
            // unset, the null it started with is returned.
            dataContext.Outlook2010DialogTitle(SignedInUserId(user), ref returnValue);
            
            return returnValue;
        }

        public FileUNC GetFileUNC(WorkBookUser user, int? resourceId, int? jobId)
        {
            string returnValue = null;
            string fileUNC = null;
            int? recentlyUsedJobId = null;
            string emailSubject = null;
            string filename = null;
            bool? fileAlreadyExist = null;
            string fileAlreadyExistResourceName = null;

            // The user, resource and job ids go in. The filename, UNC path, existing-file flag and
            // existing resource name come back through the ref arguments and fill the FileUNC
            // below.
            dataContext.Outlook2010GetFileUNC(SignedInUserId(user), resourceId, jobId,
                ref returnValue, recentlyUsedJobId, emailSubject, ref filename, ref fileUNC,
                ref fileAlreadyExist, ref fileAlreadyExistResourceName); 
            
            
            // StorageProviderId is the table's primary key, so SingleOrDefault finds at most one
            // row.
            var storageProvider = dataContext.StorageProviders.SingleOrDefault(x => x.StorageProviderId == 5);
            // The settings become a name-to-value dictionary. The setting table's key is
            // StorageProviderId plus SettingName, so names within one provider are unique and
            // ToDictionary meets no duplicate.
            var sp =
                StorageManager.CreateStorageProvider(
                    storageProvider.ClassName,
                    dataContext.StorageProviderSettings.Where(
                        x => x.StorageProviderId == storageProvider.StorageProviderId).ToDictionary(x => x.SettingName,
                                                                                                    x =>
                                                                                                    x.SettingValue));
            sp.GetRootDirectory();

            return new FileUNC
            {
                FileAlreadyExist = fileAlreadyExist,
                FileAlreadyExistResourceName = fileAlreadyExistResourceName,
                Filename = filename,
                FileUnc = fileUNC
            };
        }
            

        public void SaveEmail(WorkBookUser user, int? resourceId, int? jobId, string fromEmail, string fromEmailName, string toEmail, string ccEmail,
            string emailDate, DateTime? recievedDate, string subjectText, string bodyPlainText, string bodyRichText, int? attachmentNumber, int? importens, int? jobFolderId,
            string filename, string subFolder, string fileUNC, int? fileFormatType, int? customerPortalCategory, long? fileSize)
        {
            int? emailInboxId = null;

            // Only the user id comes from the auth string; every other value goes to the procedure
            // as the client sent it.
            dataContext.Outlook2010SaveEmailRecordToDatabase(SignedInUserId(user), resourceId, jobId, fromEmail, fromEmailName, toEmail,
                ccEmail, emailDate, recievedDate, subjectText, bodyPlainText, bodyRichText, attachmentNumber, importens, jobFolderId,
                filename, subFolder, fileUNC, fileFormatType, customerPortalCategory, fileSize, ref emailInboxId);
        }

        public IEnumerable<Directory> GetFolder(WorkBookUser user, string path)
        {
            // This call is made only for its exception: an auth string that does not resolve stops
            // the request before the path is used.
            SignedInUserId(user);
            // Only a folder inside the storage provider's root is listed.
            if (path != null && path.Split(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar).Any(s => s == ".."))
            {
                // The path is split on both separator characters, so a path such as a/../b or
                // a\..\b reaches this throw. A null path skips the check.
                throw new UnauthorizedAccessException("Illegal path provided");
            }

            StorageProvider storageProvider = dataContext.StorageProviders.SingleOrDefault(x => x.StorageProviderId == 5);
            var sp =
                StorageManager.CreateStorageProvider(
                    storageProvider.ClassName,
                    dataContext.StorageProviderSettings.Where(
                        x => x.StorageProviderId == storageProvider.StorageProviderId).ToDictionary(x => x.SettingName,
                                                                                                    x =>
                                                                                                    x.SettingValue));

            // Only the subdirectories of the requested folder are returned, not the folder itself.
            var rootDirectory = sp.GetDirectory(path);
            return ConvertToMyClass(rootDirectory.Value.SubDirectoris);
        }

        /// <summary>
        /// Copies a storage directory tree into this service's Directory type depth first: each
        /// directory's children are converted before the directory itself is built. For A
        /// containing B, the result is a list holding A, whose SubDirectoris holds B with an empty
        /// list. An empty input gives an empty list, and a null input throws when the foreach
        /// starts.
        /// </summary>
        IEnumerable<Directory> ConvertToMyClass(IEnumerable<WorkBook.StorageProvider.Base.Directory> list)
        {
            var returnList = new List<Directory>();

            foreach(var directory in list)
            {

                var myChilds = ConvertToMyClass(directory.SubDirectoris);
                var dir = new Directory
                {
                    SubDirectoris = myChilds,
                    FullPath = directory.FullRelativePath,
                    Name = directory.Name
                };
                returnList.Add(dir);
            }
            
            return returnList;
        }
    }

    /// <summary>
    /// Carries the filename, UNC path and existing-file details that GetFileUNC receives from the
    /// database procedure.
    /// </summary>
    public class FileUNC
    {
        public string FileUnc { get; set; }
        public string Filename { get; set; }
        public bool? FileAlreadyExist { get; set; }
        public string FileAlreadyExistResourceName { get; set; }
    }
}
