/*
 * Handles finance actions on imported card expense details and attaches receipt files to expense
 * entries. The three detail overloads first pass the whole id list to
 * FinanceAccessExpenseEntryDetailCheckAsync and then call one stored procedure per id. The rescan
 * overload instead checks company write access and runs one procedure. The two Post handlers store
 * a receipt: one uploads the first request file and patches the entry. The other validates the
 * entry's status and owner, then inside CreateTransactionAsync clears the receipt fields, links or
 * uploads the file, and writes the fields back with ApprovalStatus 20.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Conversation.Logic.Conversation.Conversation;
using FennoRel.Conversation.ServiceModel.Requests.Conversation.Conversation;
using FennoRel.EventStatistics.Logic;
using FennoRel.EventStatistics.ServiceModel;
using FennoRel.FinanceAdministration.DataAccess.Utility;
using FennoRel.RestEngine;
using FennoRel.RestEngine.Filtering;
using FennoRel.RestEngine.Messaging;
using FennoRel.RestEngine.Patching;
using FennoRel.RestEngine.Result;
using FennoRel.RestEngine.Shared.Authentication;
using FennoRel.RestEngine.Static;
using FennoRel.RestEngine.Utils;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess;
using FennoRel.Shared.DataAccess.Core;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.DataAccess.File;
using FennoRel.Shared.DataAccess.Utility;
using FennoRel.Shared.DataAccess.Utility.External;
using FennoRel.Shared.DataAccess.Utility.Filters.Core;
using FennoRel.Shared.DataAccess.Utility.Storage;
using FennoRel.Shared.DataAccess.Utility.Storage.Documents.Documents;
using FennoRel.Shared.Logger;
using FennoRel.Shared.ServiceModel;
using FennoRel.Shared.ServiceModel.DTO.CompanyManagement.ExternalContacts.ExternalContacts;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.ExpenseRequests;
using FennoRel.Shared.ServiceModel.DTO.OnlineStorage.File;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.Requests.Conversation.Conversation;
using FennoRel.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.ExpenseRequests.ExpenseRequests;
using FennoRel.Shared.ServiceModel.Requests.OnlineStorage.File;
using FennoRel.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using FennoRel.Shared.ServiceModel.Responses.FinanceAdministration.ExpenseRequests.ExpenseRequests;
using FennoRel.Shared.ServiceModel.Resources;
using FennoRel.Shared.ServiceModel.Static;
using FennoRel.Shared.ServiceModel.Thrift.Core.Expense;

namespace FennoRel.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : FennoRelService
    {
        /// <summary>
        /// Parking overload: runs ExpenseEntryImportCreditCardParking once per import detail id,
        /// passing the current user id, the request's Parking flag and its Message.
        /// </summary>
        public async Task<bool> FinanceAccessExpenseEntryDetail(ExpenseEntryImportDetailParkingRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // The check covers every id before any procedure runs, so if it throws, nothing has
            // been executed yet.
            await FinanceAccessExpenseEntryDetailCheckAsync(request.ImportDetailIds);

            // No transaction is opened here; if one call throws, the loop stops and later ids are
            // never sent.
            foreach (var importDetailId in request.ImportDetailIds)
            {
                // The using declaration disposes each procedure command at the end of its loop
                // iteration.
                using var p = this.Db.SqlProc("ExpenseEntryImportCreditCardParking",
                        new { UserId = this.UserSession.UserId, ImportDetailId = importDetailId, Parking = request.Parking, Message = request.Message });

                await p.ExecuteNonQueryAsync();
            }

            // Returns true once every id has been processed; failures only surface as exceptions.
            return true;
        }

        /// <summary>
        /// Transfer overload: each detail goes through ExpenseEntryImportTransfer with the
        /// request's single ImportId, so all ids in one request share that ImportId.
        /// </summary>
        public async Task<bool> FinanceAccessExpenseEntryDetail(ExpenseEntryImportDetailTransferRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            await FinanceAccessExpenseEntryDetailCheckAsync(request.ImportDetailIds);

            foreach (var importDetailId in request.ImportDetailIds)
            {
                using var p = this.Db.SqlProc("ExpenseEntryImportTransfer",
                        new { UserId = this.UserSession.UserId, ImportId = request.ImportId, ImportDetailId = importDetailId });

                await p.ExecuteNonQueryAsync();
            }

            return true;
        }

        /// <summary>
        /// Reject overload: runs ExpenseEntryImportReject per id with only the user and detail ids.
        /// </summary>
        public async Task<bool> FinanceAccessExpenseEntryDetail(ExpenseEntryImportDetailRejectRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            await FinanceAccessExpenseEntryDetailCheckAsync(request.ImportDetailIds);

            foreach (var importDetailId in request.ImportDetailIds)
            {
                using var p = this.Db.SqlProc("ExpenseEntryImportReject",
                        new { UserId = this.UserSession.UserId, ImportDetailId = importDetailId });

                await p.ExecuteNonQueryAsync();
            }

            return true;
        }

        /// <summary>
        /// Rescan overload works on the company rather than on detail ids and runs
        /// ExpenseEntryImportCreditCardHandling once for the given ExpenseId.
        /// </summary>
        public async Task<bool> FinanceAccessExpenseEntryDetail(ExpenseEntryImportDetailRescanRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // Write access to the company's finance data is required before the procedure runs.
            await CheckAccessToFinance(request.CompanyId, checkWriteAccess: true);

            using var p = this.Db.SqlProc("ExpenseEntryImportCreditCardHandling",
                    new { UserId = this.UserSession.UserId, CompanyId = request.CompanyId, ExpenseId = request.ExpenseId });

            await p.ExecuteNonQueryAsync();

            return true;
        }

        /// <summary>
        /// Uploads the first file of the HTTP request for an expense entry, points the entry's
        /// receipt at it and returns the stored file name.
        /// </summary>
        public async Task<string> Post(ExpenseEntryFileRequest request)
        {
            // Reads the company's voucher archive settings; an unknown company id yields null and
            // the generic exception below.
            var vfpuList = await this.Db.SingleAsync<VoucherFolderUncList>("SELECT VoucherFileArchivePath,VoucherFileArchivePathStorageProviderId FROM comp where compid = @CompId", new { CompId = request.CompanyId });

            if (vfpuList == null)
            {
                throw new Exception("CompanyId is not valid");

            }
            // Only the first uploaded file is used; any further files are ignored.
            if (Request.Files.Count() == 0)
            {
                throw new Exception("No file provided");
            }

            string uploadName = Request.Files.FirstOrDefault().FileName;
            // Only the text from the last dot is kept. With Id 42, "scan.final.pdf" becomes
            // "PE_42.pdf", and "scan" with no dot becomes "PE_42".
            int dotIndex = uploadName.LastIndexOf(".");
            string fileName = "PE_" + request.Id + (dotIndex >= 0 ? uploadName.Substring(dotIndex) : "");
            await this.ResolveAsync(new DocumentsFileUploadSimpleRequest
            {
                Id = vfpuList.StorageProviderId,
                DirectoryPath = vfpuList.UNC,
                FileName = fileName,
                RequestStream = this.Request.Files.First().InputStream
            }, "PUT");
            // ReceiptFileId is set to null so that only the new ReceiptFile name identifies the
            // receipt.
            var items = new Dictionary<string, string>(); items.Add("Id", request.Id.ToString()); items.Add("ReceiptFile", fileName); items.Add("ReceiptFileId", null);
            // PatchObject returns a patch that must itself be awaited and then executed, hence the
            // nested awaits.
            await (await ((PelreTiaService)this).PatchObject<ExpenseEntry>(this._userSessionProvider, items)).Execute();
            return fileName;
        }

        /// <summary>
        /// Attaches a receipt to an existing entry, either from an archive file (ReceiptArchiveId)
        /// or from the uploaded stream. Returns the entry with the new receipt fields and
        /// ApprovalStatus 20.
        /// </summary>
        public async Task<ExpenseEntry> Post(ExpenseEntryReceiptUpdateRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // A seekable stream is needed so Length can be read here and Position reset before the
            // upload.
            var requestStream = await request.GetSeekableRequestStreamAsync();

            // At least one source is required; when both are given, the archive id wins because
            // the branch below tests it first.
            if (request.ReceiptArchiveId == null && (requestStream == null || requestStream.Length <= 0))
                throw new FennoRelServerException("Receipt archive id or request stream must be provided.");

            var expenseEntry = await Get(new ExpenseEntryRequest { Id = request.Id });
            if (expenseEntry == null)
                throw new FennoRelServerException("Expense entry does not exist");

            if (expenseEntry.CompanyId == null)
                throw new FennoRelMessageException(GetMessage(MessageEnum._63994), MessageEnum._63994);

            var company = await Db.SingleByIdAsync<Company>(expenseEntry.CompanyId);

            // The storage settings are required even when an archive id is used and nothing is
            // uploaded.
            if (company.VoucherFileArchivePathStorageProviderId == null || String.IsNullOrEmpty(company.VoucherFileArchivePath))
                throw new FennoRelMessageException(GetMessage(MessageEnum._65090), MessageEnum._65090);

            // Any status above 20 is refused outright; for example, 30 raises _65084.
            if (expenseEntry.ApprovalStatus > 20)
                throw new FennoRelMessageException(GetMessage(MessageEnum._65084), MessageEnum._65084);

            // Above 10, only exactly 20 passes, and then only if there is no receipt yet or system
            // variable _1102 is true. For example, 15 is refused, and 20 with an existing receipt
            // and _1102 false is refused. Status 10 or below skips this block.
            if (expenseEntry.ApprovalStatus > 10)
            {
                if (expenseEntry.ApprovalStatus != 20 || (!String.IsNullOrEmpty(expenseEntry.ReceiptFile) && !GetSystemVariable<Boolean>(SystemVariableEnum._1102)))
                    throw new FennoRelMessageException(GetMessage(MessageEnum._65702), MessageEnum._65702);
            }

            // A user whose id differs from ResourceId may add a receipt only when none exists,
            // never replace one.
            if (expenseEntry.ResourceId != this.UserSession.UserId && !String.IsNullOrEmpty(expenseEntry.ReceiptFile))
                throw new FennoRelMessageException(GetMessage(MessageEnum._65086), MessageEnum._65086);

            var prefix = GetSystemVariable<String>(SystemVariableEnum._833);
            if (request.ReceiptArchiveId == null)
            {
                //check valid list of accepted file extension
                var allowedExt = (GetSystemVariable<String>(SystemVariableEnum._1034) ?? "")
                    .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Only stream uploads are checked, and an empty configured list allows any
                // extension. Matching is exact and case-sensitive, so "PDF" does not match a
                // configured "pdf".
                if (allowedExt.Length > 0 && !allowedExt.Any(o => o == request.FileExtension))
                {
                    if (String.IsNullOrEmpty(request.FileExtension))
                        throw new FennoRelMessageException(GetMessage(MessageEnum._65996), MessageEnum._65996);
                    else
                        throw new FennoRelMessageException(String.Format(GetMessage(MessageEnum._64094), request.FileExtension), MessageEnum._64094);
                }
            }
            // With prefix P, Id 42 and extension "pdf", the name is "P42.pdf". A null extension
            // gives "P42." because string concatenation treats null as empty.
            var fileName = prefix + expenseEntry.Id + "." + request.FileExtension;
            string destination = String.Empty;

            // Both updates and the link or upload step run as one callback of
            // CreateTransactionAsync.
            await CreateTransactionAsync(async () =>
            {
                // Clears every receipt reference and the approval status before the new receipt is
                // attached.
                await ((PelreTiaService)this)
                    .UpdateDataObject(
                    new Dictionary<String, String>()
                    {
                        {"Id",expenseEntry.Id.ToString()},
                        {"ReceiptFileArchiveId",null},
                        {"ReceiptFileFileId",null},
                        {"ReceiptFile",null},
                        {"ApprovalStatus",null}
                    },
                     new ExpenseEntry<object>(this, this._userSessionProvider).Init()
                     );

                if (request.ReceiptArchiveId != null)
                {
                    // Links the existing archive file to the entry id, so no file data is uploaded
                    // in this branch.
                    await this.ResolveAsync(new FilesHardLinkCreateRequest
                    {
                        Id = expenseEntry.Id,
                        FileArchiveId = request.ReceiptArchiveId.Value,
                    });

                    expenseEntry.ReceiptFileArchiveId = request.ReceiptArchiveId;
                    expenseEntry.ReceiptFile = fileName;
                }
                else
                {
                    // Rewinds to the start so the whole stream is uploaded regardless of earlier
                    // reads.
                    requestStream.Position = 0;
                    destination = company.VoucherFileArchivePath + "\\" + fileName;

                    await this.ResolveAsync(new DocumentsFileUploadSimpleRequest
                    {
                        Id = company.VoucherFileArchivePathStorageProviderId.Value,
                        SubscriptionId = company.VoucherFileArchivePathSubscriptionId,
                        DirectoryPath = company.VoucherFileArchivePath,
                        FileName = fileName,
                        RequestStream = requestStream
                    }, "PUT");

                    expenseEntry.ReceiptFile = fileName;
                }
                // Every successful attach sets status 20, a status the checks above still accept
                // for later replacements.
                expenseEntry.ApprovalStatus = 20;

                // ReceiptFileId is written back from the entry as loaded, because neither branch
                // changes it after the first update cleared it.
                await ((PelreTiaService)this)
                    .UpdateDataObject(
                    new Dictionary<String, String>()
                    {
                        {"Id",expenseEntry.Id.ToString()},
                        {"ReceiptFile",expenseEntry.ReceiptFile},
                        {"ReceiptFileId",expenseEntry.ReceiptFileId==null?null:expenseEntry.ReceiptFileId.Value.ToString()},
                        {"ReceiptFileArchiveId",expenseEntry.ReceiptFileArchiveId==null?null:expenseEntry.ReceiptFileArchiveId.Value.ToString()},
                        {"ApprovalStatus",expenseEntry.ApprovalStatus.ToString()}
                    },
  new ExpenseEntry<object>(this, this._userSessionProvider).Init(),
    "POST"
                     );
            });

            // Returns the in-memory entry with the new values rather than reloading it from the
            // database.
            return expenseEntry;
        }
    }
}
