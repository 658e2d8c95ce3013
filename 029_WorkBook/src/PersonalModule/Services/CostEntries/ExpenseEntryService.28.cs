/*
 * Handles three POST requests for expense entries, all working through the shared Db connection
 * and the current UserSession. The first adds an approver row to an entry, with a comment built
 * from a message template, and then reads that row back. The second creates an expense entry type
 * through a stored procedure and returns it through this class's Get handler. The third stores a
 * receipt record, then uploads the request body through an in-process documents request under a
 * name built from the new id, and then posts a notification.
 */
using System.IO;
using System.Web;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FileProcessing; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
// using WorkBook.Shared.DataAccess.Response; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.AuthProvider; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.DbModifier.Common; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.FileHelper; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Financial.Accounting.AccountingEventType; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Obsolete; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Conversation.External; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Static;
using Task = System.Threading.Tasks.Task;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Settings.Services.Requests.GlobalHelpers; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.MailHelper; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Visualization;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        public async Task<ExpenseEntryApprover> Post(ExpenseEntryApproverInsertInternalRequest request)
        {
            // This checks the service's current HTTP Request, not the DTO, so it runs before the
            // null check on the request.
            if (Request.IsInProcessRequest() is false)
                throw new WorkBookServerException("This request is made for internal use only");

            if (request == null)
                throw new ArgumentNullException("Request cannot be empty");

            // The template's ¤T1¤ placeholder gets the caller's comment and ¤T2¤ gets the session
            // user's display name; a null comment removes ¤T1¤.
            var comment = GetMessage(MessageEnum._70015_COMMENTFORSUBMITEXPENSEENTRY).Replace("¤T1¤", request.Comment);
            comment = comment.Replace("¤T2¤", UserSession.DisplayName);

            // With selectIdentity the insert returns the new identity as a long, which is cast to
            // int so the stored row can be read back and returned.
            var newId = (int)await Db.InsertAsync(new ExpenseEntryApprover
            {
                ExpenseEntryId = request.EntryId,
                ResourceId = request.ResourceId,
                RoleId = 30,
                Priority = 1,
                Comment = comment,
                AddedByResourceId = UserSession.UserId
            }, selectIdentity: true);

            return await Db.SingleByIdAsync<ExpenseEntryApprover>(newId);
        }

        public async Task<ExpenseEntryType> Post(InsertExpenseEntryTypeRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var employeeId = UserSession.UserId;

            // The procedure gets only the current user's id; nothing from the request body is
            // passed to it.
            using var cmd = Db.SqlProc("ExpenseEntryTypeAdd", new { resourceId = employeeId });
            // The new type's id comes back through this output parameter and can only be read
            // after ExecuteNonQueryAsync completes.
            var id = cmd.AddParam("ExpenseEntryTypeId", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);
            await cmd.ExecuteNonQueryAsync();

            // Convert.ToInt32 throws if the procedure leaves the output as DBNull.
            return await Get(new ExpenseEntryTypeRequest() { Id = Convert.ToInt32(id.Value) });
        }

        public async Task<ExpenseEntryReceiptFile> Post(ExpenseEntryFileArchiveInsertRequest request)
        {
            if (string.IsNullOrEmpty(request.Name))
                throw new WorkBookMessageException("Name required");

            // Both system variables are checked before any insert, so a configuration error leaves
            // no receipt row behind.
            var fileArchiveId = GetSystemVariable<int?>(SystemVariableEnum.FileArchiveId);
            if (fileArchiveId is null or <= 0)
                throw new WorkBookMessageException("Error with System Variable 984");

            var dir = GetSystemVariable<string>(SystemVariableEnum.UploadDir);
            if (string.IsNullOrEmpty(dir))
                throw new WorkBookMessageException("Error with System Variable 983");

            var receiptFile = new ExpenseEntryReceiptFile
            {
                Description = request.Description,
                Name = request.Name,
                UploadDate = DateTime.UtcNow,
                ResourceId = request.EmployeeId ?? UserSession.UserId,
            };

            var receiptId = await Db.InsertAsync(receiptFile, selectIdentity: true);
            // The identity is copied back because it names the stored file and goes into the
            // notification.
            receiptFile.Id = (int)receiptId;
            var requestStream = await request.GetSeekableRequestStreamAsync();
            // An empty body still keeps the receipt row and still sends the notification; only the
            // upload is skipped.
            if (requestStream is not null && requestStream.Length > 0)
            {
                // For example, id 57 with Name "scan.PDF" gives "57.PDF", because the extension
                // keeps its case; a Name with no extension gives just "57".
                var filename = receiptFile.Id + Path.GetExtension(request.Name);

                // The upload runs in-process as a PUT. The earlier check guarantees that
                // fileArchiveId has a positive value here.
                await ResolveAsync(new DocumentsFileUploadSimpleRequest
                {
                    RequestStream = requestStream,
                    FileName = filename,
                    Id = fileArchiveId!.Value,
                    DirectoryPath = dir
                }, "PUT");
            }

            SendToChannel(new ExpenseEntryReceiptFileInsertedNotification(receiptFile.Id, receiptFile.ResourceId));

            return receiptFile;
        }
    }
}
