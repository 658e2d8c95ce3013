using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Email; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.Invoice; (namespace held by no part)
// using WorkBook.Platform.Domain.Helpers.DataTable; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Module.OAuth.Services; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Base; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.BusinessLogic.Conversation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
// using WorkBook.Shared.ServiceModel.DTO.GUI; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Core.Group; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
// using WorkBook.Shared.ServiceModel.DTO.User; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Account.Organisation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Email; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Followup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Core.Group; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        #region FollowUpInvoicesForApproval

        /// <summary>
        /// Returns the folder paths for an approval's documents and the job folder setup's storage
        /// provider id. The list is empty and the provider null when no job folder resolves.
        /// </summary>
        public async Task<(List<string>, int?)> GetForWindowsPath(DocumentApproval documentApproval)
        {
            var documentPaths = new List<string>();

            // AttachedReferenceId and AttachedReferenceType must both have values, since .Value
            // throws on null before any lookup runs.
            var jobFolder = await ResolveAsync<JobFolder>(new JobMainFolderRequest()
            {
                Id = documentApproval.AttachedReferenceId.Value,
                Type = documentApproval.AttachedReferenceType.Value,
            }, "GET");

            if (jobFolder == null)
                return (documentPaths, null);

            var jobFolderSetup = await Db.SingleByIdAsync<JobFolderSetup> (jobFolder.JobFolderId);

            var directory = documentApproval.Title + " #" + documentApproval.Id;

            // Title can hold characters that are invalid in a file name, so each one becomes '_'.
            // For example "Q1/Q2 #7" becomes "Q1_Q2 #7".
            directory = directory.ReplaceAny(Path.GetInvalidFileNameChars(), '_');

            var actualFilePrefix = await ResolveAsync<string>(new JobFolderPathRequest()
            {
                Id = jobFolder.JobId
            }, "GET");
            // The job path is always first in the list, and a task path, if any, comes second.
            var documentPath = DocumentStaticMethods.PathCombine(actualFilePrefix, "Document Approvals", directory);

            documentPaths.Add(documentPath);

            // A task-linked approval also gets a folder under the task, so its documents have two
            // locations.
            if (documentApproval.AttachedReferenceType == (int)AttachedReferenceType.TaskLog)
            {
                var taskJobFolder = await ResolveAsync<string>(new TaskFolderPathRequest()
                {
                    Id = documentApproval.AttachedReferenceId.Value
                }, "GET");
                var initialTaskFilePrefix = DocumentStaticMethods.PathCombine(taskJobFolder, "Document Approvals", directory);
                documentPaths.Add(initialTaskFilePrefix);
            }

            // jobFolderSetup is read here without a null check, so a missing setup row throws at
            // this point.
            return (documentPaths, jobFolderSetup.StorageProviderId);
        }
        #endregion
    }
}
