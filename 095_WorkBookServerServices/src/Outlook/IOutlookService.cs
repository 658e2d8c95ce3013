/*
 * Declares the operations a WCF host exposes for the add-in. Login returns the WorkBookUser that
 * each other operation takes as an argument, and the job list, dialog title, file location, email
 * save and folder listing all work from that object.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace WorkBook.Server.Services.Outlook
{
    /// <summary>
    /// The service contract of OutlookService (the email-client add-in's service), written from the operations it
    /// implements; its data contracts (WorkBookUser, Directory) stand in WorkBooKOutlookService.cs.
    /// </summary>
    [ServiceContract]
    public interface IOutlookService
    {
        [OperationContract]
        Outlook2010TreeViewDataResult[] GetList(bool showClosedJobs, WorkBookUser user);

        [OperationContract]
        WorkBookUser Login(int? userId, string username, string password);

        [OperationContract]
        string GetDialogTitle(WorkBookUser user);

        [OperationContract]
        FileUNC GetFileUNC(WorkBookUser user, int? resourceId, int? jobId);

        /// <summary>
        /// WCF writes each parameter name into the message, so renaming any of these parameters, as
        /// they stand, changes what clients must send.
        /// </summary>
        [OperationContract]
        void SaveEmail(WorkBookUser user, int? resourceId, int? jobId, string fromEmail, string fromEmailName, string toEmail, string ccEmail,
            string emailDate, System.DateTime? recievedDate, string subjectText, string bodyPlainText, string bodyRichText, int? attachmentNumber, int? importens, int? jobFolderId,
            string filename, string subFolder, string fileUNC, int? fileFormatType, int? customerPortalCategory, long? fileSize);

        [OperationContract]
        IEnumerable<Directory> GetFolder(WorkBookUser user, string path);
    }
}
