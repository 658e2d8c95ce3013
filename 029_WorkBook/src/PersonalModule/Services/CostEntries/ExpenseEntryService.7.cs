/*
 * Attaches receipt files to expense entries and handles imported expense lines for finance users.
 * The receipt Post checks the entry, its company's voucher archive settings and the approval
 * state. Inside one transaction callback it then either moves or copies a file out of the receipt
 * archive or uploads the request stream into the company's voucher folder, and patches the entry's
 * ReceiptFile to the new name. The import methods read import, history, detail and specification
 * records. Each bulk action on import details first passes
 * FinanceAccessExpenseEntryDetailCheckAsync and then calls one stored procedure per detail id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Session; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ExtensionMethods; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        #region ExpenseEntria
        /// <summary>
        /// Http PostMethod uploads the expenseentry receiptfile to the documentsstorage and 
        /// updates the receiptfile field.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ExpenseEntry> Post(ExpenseEntryReceiptUpdateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            // The stream is read before any validation because the next check needs its length; a
            // null stream and a zero-length stream both count as no uploaded file.
            Stream requestStream = await request.GetSeekableRequestStreamAsync();

            // checks if archived file and file in requeststream both do not exist
            if (!request.ReceiptArchiveId.HasValue && !(requestStream?.Length > 0))
            {
                throw new WorkBookServerException("Receipt archive id or request stream must be provided.");
            }

            // This reuses the service's own Get for expense entries, and a missing id comes back
            // as null rather than an exception.
            ExpenseEntry expenseEntry = await Get(new ExpenseEntryRequest() { Id = request.Id });

            // Check for expenseentry entry being null. If not the existing filepath will be updated in the db or deleted
            if (expenseEntry == null)
            {
                throw new WorkBookServerException("Expense entry does not exist");
            }

            if (!expenseEntry.CompanyId.HasValue)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoCompanyForExpenseComplementation), MessageEnum.NoCompanyForExpenseComplementation);
            }

            // The company supplies the storage provider id and the directory on which every
            // destination below is built, so both must be set before any file work starts.
            Company company = await Db.SingleByIdAsync<Company>(expenseEntry.CompanyId);
            if(!company.VoucherFileArchivePathStorageProviderId.HasValue || string.IsNullOrEmpty(company.VoucherFileArchivePath))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ExpenseEntryNoCompanyArchive), MessageEnum.ExpenseEntryNoCompanyArchive);
            }

            // Any approval status above 20 is refused outright, before the finer rule below.
            if (expenseEntry.ApprovalStatus > 20)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ExpenseEntryCautionWillNotBeUpdatedNotPending), MessageEnum.ExpenseEntryCautionWillNotBeUpdatedNotPending);
            }

            // For a status of 20 or less, 10 or less always passes, and a status between 11 and
            // 19, such as 15, always fails. A status of exactly 20 passes only when the entry has
            // no receipt yet or the system variable allows replacing approved receipts, so 20 with
            // ReceiptFile "x.pdf" and the variable false fails.
            if(expenseEntry.ApprovalStatus > 10 && 
              (expenseEntry.ApprovalStatus != 20 || 
                (!string.IsNullOrEmpty(expenseEntry.ReceiptFile) &&
                !GetSystemVariable<bool>(SystemVariableEnum.UserMayReplaceApprovedReceipts))
              )
            )
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ExpenseEntryHaveApprovalLevelGreater10), MessageEnum.ExpenseEntryHaveApprovalLevelGreater10);
            } 

            // A user other than the entry's resource may only attach a receipt where none exists;
            // the resource itself may replace an existing one.
            if (expenseEntry.ResourceId != base.UserSession.UserId && !string.IsNullOrEmpty(expenseEntry.ReceiptFile))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ExpenseEntryReceiptFileAlreadyExists), MessageEnum.ExpenseEntryReceiptFileAlreadyExists);
            }

            // The prefix starts every stored receipt name, so prefix "R", entry id 42 and
            // extension "pdf" give "R42.pdf".
            string prefix = GetSystemVariable<string>(SystemVariableEnum.BFDPrefixFile2);

            // The extension checks apply only to uploads; the archive branch takes its extension
            // from the archive file's name instead.
            if (!request.ReceiptArchiveId.HasValue)
            {
                // The setting is a comma-separated list with empty items dropped, and a null
                // setting gives an empty list, which turns off the allow-list test below.
                string[] allowedExtensions = (GetSystemVariable<string>(SystemVariableEnum.ExpenseEntryAllowedFileExtensions) ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // Each listed item is trimmed and the request extension loses any leading dots
                // before a case-insensitive match, so the list "pdf, jpg" accepts ".PDF" and
                // "jpg". On a miss, a missing extension gets its own message.
                if (allowedExtensions.Length > 0 && !allowedExtensions.Any(allowedExtension => allowedExtension.Trim().EqualsIgnoreCase((request.FileExtension ?? "").TrimStart('.'))))
                {
                    if (string.IsNullOrEmpty(request.FileExtension))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ExpenseEntryHaveNoFileExtension), MessageEnum.ExpenseEntryHaveNoFileExtension);
                    }

                    throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.ExpenseEntryHaveNoAllowedFileExtension), request.FileExtension), MessageEnum.ExpenseEntryHaveNoAllowedFileExtension);
                }

                // This runs even when no allow-list is configured. It rejects extensions holding
                // invalid file name characters or slashes, so the extension cannot add a directory
                // part to the name built below.
                if (!string.IsNullOrEmpty(request.FileExtension) &&
                    (request.FileExtension.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ||
                     request.FileExtension.IndexOfAny(new char[] { '/', '\\' }) >= 0))
                {
                    throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.ExpenseEntryHaveNoAllowedFileExtension), request.FileExtension), MessageEnum.ExpenseEntryHaveNoAllowedFileExtension);
                }
            }

            // This name is used for a stream upload; the archive branch rebuilds it from the
            // archive file's extension.
            var fileName = prefix + expenseEntry.Id + "." + request.FileExtension;
            // The value is only assigned inside the transaction callback, which captures this
            // local.
            var destination = string.Empty;

            // The archive handling or upload and the ReceiptFile patch all run in the callback
            // handed to CreateTransactionAsync; expenseEntry and fileName are reassigned inside
            // it, and the value returned afterwards is the patched entry.
            await CreateTransactionAsync(async () =>
            {
                if (request.ReceiptArchiveId.HasValue)
                {
                    // The entry's employee is its resource, falling back to the current user when
                    // ResourceId is null.
                    int expenseEmployeeId = expenseEntry.ResourceId ?? UserSession.UserId;

                    ExpenseEntryReceiptFile expenseentryfile = await Get(new ExpenseEntryFileArchiveRequest() { Id = request.ReceiptArchiveId.Value });
                    // The remove-after-use setting is read for the owner of the archive file,
                    // while the next setting is read for the entry's employee, and the two can be
                    // different users.
                    bool removeReceiptArchiveAfterUse = GetUserSetting<bool>("RemoveReceiptArchiveFileAfterUse", expenseentryfile.ResourceId);
                    bool fromExpenseentryReceipt = GetUserSetting<bool>("UnloadExpenseEntryReceipt", expenseEmployeeId);
                    string archiveFolder = GetSystemVariable<string>(SystemVariableEnum.ExpenseEntryFileArchive);
                    int archiveProvider = GetSystemVariable<int>(SystemVariableEnum.ExpenseEntryFileArchiveStorageProvider);

                    // When the employee's setting is on and the entry already has a receipt, that
                    // receipt is moved back into the receipt archive before the new file takes its
                    // place.
                    if (fromExpenseentryReceipt && !string.IsNullOrEmpty(expenseEntry.ReceiptFile))
                    {
                        // The old receipt is moved only if it is really present in the company's
                        // voucher folder; otherwise this branch does nothing.
                        if (await ResolveAsync<bool>(new FileExistsRequest()
                        {
                            Id = company.VoucherFileArchivePathStorageProviderId.Value,
                            DirectoryPath = company.VoucherFileArchivePath,
                            FileName = expenseEntry.ReceiptFile
                        }))
                        {
                            // A new archive record is created for the old receipt, and its Id
                            // becomes the stored file's name.
                            ExpenseEntryReceiptFile expenseentryrfile = await Put(new ExpenseEntryFileArchiveInsertRequest()
                            {
                                EmployeeId = expenseEmployeeId,
                                Description = expenseEntry.ReceiptFile,
                                Name = expenseEntry.ReceiptFile
                            });

                            // The extension is the text after the last dot, so "R42.pdf" gives
                            // "pdf" and the file lands at archiveFolder + "/<new id>.pdf"; a name
                            // with no dot yields the whole name.
                            string fileExtenstion = expenseEntry.ReceiptFile.Split('.').ToList().Last();
                            destination = archiveFolder + "/" + expenseentryrfile.Id.ToString() + "." + fileExtenstion;

                            // The move runs from the company's voucher provider and folder to the
                            // archive provider given by the system variable.
                            await ResolveAsync(new DocumentsFileModifyRequest()
                            {
                                Id = company.VoucherFileArchivePathStorageProviderId.Value,
                                DirectoryPath = company.VoucherFileArchivePath,
                                FileName = expenseEntry.ReceiptFile,
                                Destination = destination,
                                DestinationProviderId = archiveProvider
                            }, "MOVE");
                        }
                    }

                    ExpenseEntryReceiptFile receiptarchivefile = await Get(new ExpenseEntryFileArchiveRequest() { Id = request.ReceiptArchiveId.Value });
                    string fileExtension = receiptarchivefile.Name.Split('.').ToList().Last();
                    // The name is rebuilt so that ReceiptFile carries the archive file's
                    // extension: prefix "P", entry 7 and archive Name "scan.JPG" give "P7.JPG".
                    fileName = prefix + expenseEntry.Id.ToString() + "." + fileExtension;
                    destination = company.VoucherFileArchivePath + "/" + fileName;
                    // MOVE takes the file out of the archive when the archive owner's setting is
                    // on; COPY leaves it there for later use.
                    var method = removeReceiptArchiveAfterUse ? "MOVE" : "COPY";
                    var archivename = receiptarchivefile.Id.ToString() + "." + fileExtension;
                    await ResolveAsync(new DocumentsFileModifyRequest()
                    {
                        Id = archiveProvider,
                        DirectoryPath = archiveFolder,
                        FileName = archivename,
                        Destination = destination,
                        DestinationProviderId = company.VoucherFileArchivePathStorageProviderId
                    }, method);

                    // The archive record is deleted only in the MOVE case, so record and file
                    // leave the archive together.
                    if (removeReceiptArchiveAfterUse)
                    {
                        await Delete(new ExpenseEntryReceiptFile() { Id = request.ReceiptArchiveId.Value });
                    }
                }
                else
                {
                    // The upload writes the validated request stream into the company's voucher
                    // folder under fileName, using the method string "PUT".
                    await ResolveAsync(new DocumentsFileUploadSimpleRequest()
                    {
                        RequestStream = requestStream,
                        FileName = fileName,
                        Id = company.VoucherFileArchivePathStorageProviderId.Value,
                        DirectoryPath = company.VoucherFileArchivePath
                    }, System.Net.Http.HttpMethod.Put.ToString().ToUpper());
                }

                // The patch sets ReceiptFile to the final name, and the Id entry picks the row;
                // the patched entry replaces the local that the method returns.
                expenseEntry = await Patch(new PatchExpenseEntryRequest()
                    {
                        Patch = new()
                        {
                            { PATCH_Field_ExpenseEntry.ReceiptFile, fileName.ToString() },
                            { PATCH_Field_ExpenseEntry.Id, expenseEntry.Id.ToString() }
                        }
                    }
                );
            });

            return expenseEntry;
        }
        #endregion

        #region FinanceAdministration

        #region Expense Entry Import
        /// <summary>
        /// Get an expense entry import by id.
        /// returns a single DTO record from the database
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ExpenseEntryImport> Get(ExpenseEntryImportRequest request) 
        {
            // The record is read before the access check, so an unknown id returns null without
            // any finance check.
            ExpenseEntryImport expenseEntryRecord = await Db.SingleByIdAsync<ExpenseEntryImport>(request.Id);

            // returns null, if no record was found before access checking 
            if (expenseEntryRecord == null)
            {
                return expenseEntryRecord;
            }

            // An import with no company is checked against the session's company.
            await CheckAccessToFinance(expenseEntryRecord.CompanyId ?? UserSession.CompanyId);

            return expenseEntryRecord;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ExpenseEntryImportDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Get is called only for its access check, and its result is ignored, so an unknown id
            // still reaches the procedure.
            await Get(new ExpenseEntryImportRequest {Id = request.Id});

            // The procedure gets the current user and the import id and does the deletion; the
            // method returns true once it completes, without reading any result.
            using (var proc = Db.SqlProc("ExpenseEntryImportDelete",
                new
                {
                    UserId = base.UserSession.UserId,
                    ExpenseEntryImportId = request.Id}))
            {
                await proc.ExecuteNonQueryAsync();
            }

            return true;
        }

        /// <summary>
        /// Get all expense entry import history records.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<ExpenseEntryImportHistory>> Get(ExpenseEntryImportHistorysRequest request)
        {
            // No filter or access check is applied, so every history row is returned.
            SqlExpression<ExpenseEntryImportHistory> q = Db.From<ExpenseEntryImportHistory>();
            
            return await Db.SelectAsync<ExpenseEntryImportHistory>(q);
        }

        /// <summary>
        /// Get an expense entry import history record by id.
        /// returns a single DTO record from the database
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ExpenseEntryImportHistory> Get(ExpenseEntryImportHistoryRequest request)
        {
            // No access check is made here, and a missing id yields null.
            return await Db.SingleByIdAsync<ExpenseEntryImportHistory>(request.Id);
        }

        /// <summary>
        /// Get the details of the given expense entry import.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<ExpenseEntryImportDetail>> Get(ExpenseEntryImportDetailsRequest request)
        {
            SqlExpression<ExpenseEntryImportDetail> e = Db.From<ExpenseEntryImportDetail>();
            // The import Get runs first for its access check before the details are filtered by
            // import id.
            await Get(new ExpenseEntryImportRequest {Id = request.ExpenseEntryImportId});

            e.Where(x => x.ExpenseEntryImportId == request.ExpenseEntryImportId);
          
            return await Db.SelectAsync<ExpenseEntryImportDetail>(e);
        }

        public async Task<ExpenseEntryImportDetail> Get(ExpenseEntryImportDetailRequest request)
        {
            // Access is checked through the detail's import before the detail itself is read.
            await FinanceAccessExpenseEntryDetailCheckAsync(new List<int>{request.Id});

            return await Db.SingleByIdAsync<ExpenseEntryImportDetail>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<ExpenseEntryImportDetail> Patch(ExpenseEntryImportDetailPatchRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The patch object loads the stored row as Original, and that row's id is what the
            // access check uses.
            IPatchDataObject<ExpenseEntryImportDetail> po = await this.PatchObject(_userSessionProvider, request.Patch, null);

            await FinanceAccessExpenseEntryDetailCheckAsync(new List<int> { po.Original.Id});

            // Only these six fields may differ between the patch and the stored row.
            po.CheckForAllowedChanges(x => new
            {
                x.ExpenseEntryTypeId,
                x.ExpenseDescription,
                x.Location,
                x.CountryCode,
                x.ActivityId,
                x.ImportDate
            });

            await po.Execute(false);

            return po.Current;
        }

        [RequiredRole("2")]
        public async Task<bool> Post(ExpenseEntryImportDetailRescanRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Access is checked against the company given in the request, and that company and the
            // expense id go unchanged to the procedure.
            await CheckAccessToFinance(request.CompanyId);

            using (var proc = Db.SqlProc("ExpenseEntryImportCreditCardHandling",
                new { UserId = base.UserSession.UserId, 
                      CompanyId = request.CompanyId,
                      ExpenseId = request.ExpenseId
                }))
            {
                await proc.ExecuteNonQueryAsync();
                return true;
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Post(ExpenseEntryImportDetailParkingRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Access is checked once for all ids. Each id then gets its own procedure call in list
            // order, and an empty list makes no call yet still returns true.
            await FinanceAccessExpenseEntryDetailCheckAsync(request.ImportDetailIds);

            // first approach: do one foreach and call one sql-proc for each selected importdetaildId (im detail)
            // this is because the proc is also used for single row handling by the user from mobile (or other) devices
            foreach (int importDetailId in request.ImportDetailIds)
            {
                // The detail id is passed as ErrorTypeId and Parking as Hide, while the message
                // goes to every call unchanged.
                using (var proc = Db.SqlProc("ExpenseEntryImportCreditCardParking",
                    new
                    {
                        UserId = base.UserSession.UserId,
                        ErrorTypeId = importDetailId,
                        Hide= request.Parking,
                        Message = request.Message
                    }))
                {
                    await proc.ExecuteNonQueryAsync();
                }
            }

            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Post(ExpenseEntryImportDetailTransferRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            await FinanceAccessExpenseEntryDetailCheckAsync(request.ImportDetailIds);

            // first approach: do one foreach and call one sql-proc for each selected importdetaildId (im detail)
            // this is because the proc is also used for single row handling by the user from mobile (or other) devices
            foreach (int importDetailId in request.ImportDetailIds)
            {
                // The same ImportId from the request goes with every detail id.
                using (var proc = Db.SqlProc("ExpenseEntryImportTransfer",
                    new
                    {
                        UserId = base.UserSession.UserId,
                        ImportId = request.ImportId,
                        ImportDetailId = importDetailId
                    }))
                {
                    await proc.ExecuteNonQueryAsync();
                }
            }

            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Post(ExpenseEntryImportDetailRejectRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            await FinanceAccessExpenseEntryDetailCheckAsync(request.ImportDetailIds);

            // first approach: do one foreach and call one sql-proc for each selected importdetaildId (im detail)
            // this is because the proc is also used for single row handling by the user from mobile (or other) devices
            foreach (int importDetailId in request.ImportDetailIds)
            {
                // Cancel and Text are passed unchanged with each detail id.
                using (var proc = Db.SqlProc("ExpenseEntryImportCreditCancel",
                    new
                    {
                        UserId = base.UserSession.UserId,
                        ImportDetailId = importDetailId,
                        Cancel = request.Cancel,
                        Text = request.Text
                    }))
                {
                    await proc.ExecuteNonQueryAsync();
                }
            }

            return true;
        }

        /// <summary>
        /// checks finance access for the companies of the given import details
        /// </summary>
        /// <remarks>throws exception if no access</remarks>
        private async Task FinanceAccessExpenseEntryDetailCheckAsync(List<int> ImportDetailIds)
        {
            // Imports are joined to their details so that the given ids lead to the owning imports
            // and their companies.
            SqlExpression<ExpenseEntryImport> q = Db.From<ExpenseEntryImport>();
            q.Join<ExpenseEntryImportDetail>((e, ed) => ed.ExpenseEntryImportId == e.Id);
            // The id list is applied through WBIn across the two joined types.
            q.WBIn<ExpenseEntryImport, ExpenseEntryImportDetail>(x => x.Id, ImportDetailIds);

            List<ExpenseEntryImport> EntryImports = await Db.WBSelectAsync<ExpenseEntryImport>(q);

            // The company of every matched import is checked; CompanyId.Value requires each of
            // those imports to have a company.
            await CheckAccessToFinance(EntryImports.Select(x => x.CompanyId.Value));
        }

        #endregion

        #region FinanceAdministration FileImportSpecification

        /// <summary>
        /// Post operation to upload an file to and entry
        /// </summary>
        /// <returns></returns>
        public async Task<ExpenseEntryImportDetail> Post(ExpenseEntryFilePostRequest request)
        {
            // The request id is treated as an import detail id for the access check.
            await FinanceAccessExpenseEntryDetailCheckAsync(new List<int> { request.Id });

            // Only the Id and ReceiptFile fields are patched, so the method records a file name
            // and moves no file content.
            IPatchDataObject<ExpenseEntryImportDetail> po = await this.PatchObject(_userSessionProvider,
                new Dictionary<string, string> {
                    { PATCH_Field_ExpenseEntryImportDetail.Id, request.Id.ToString() },
                    { PATCH_Field_ExpenseEntryImportDetail.ReceiptFile,  request.ReceiptFile }
                });

            return await po.Execute(true);
        }

        /// <summary>
        /// Get the file import specifications, optionally by import type.
        /// returns a list of FileImportSpecication
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<FinanceJournalFileImportSpecification>> Get(ExpenseEntryImportSpecificationsRequest request)
        {
            var q = Db.From<FinanceJournalFileImportSpecification>();

            // Without an ImportTypeId every specification is returned.
            if (request.ImportTypeId.HasValue)
            {
                q.Where(x => x.ImportTypeId == request.ImportTypeId);
            }

            if (request.ImportTypeId.HasValue)
            {
                q.Where(x => x.ImportTypeId == request.ImportTypeId);
            }

            return await Db.SelectAsync<FinanceJournalFileImportSpecification>(q);
        }

        /// <summary>
        /// Get a file import specification by id.
        /// returns a single DTO record from the database
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinanceJournalFileImportSpecification> Get(ExpenseEntryImportSpecificationRequest request)
        {
            // No access check is made, and a missing id yields null.
            return await Db.SingleByIdAsync<FinanceJournalFileImportSpecification>(request.Id);
        }
        #endregion
        #endregion
    }
}
