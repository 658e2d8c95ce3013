/*
 * Works out whether a stored file is a voucher document and, where the system variables ask for
 * it, stamps its content with the voucher number and extra details. It can also rotate a document
 * and serve DocumentContent records. GetToken matches the file's directory against each voucher
 * company's archive path. It then resolves the file name to an expense entry, an expense import, a
 * creditor invoice or a finance journal entry, and returns a StampToken, or null when nothing
 * matches. StampFile and the IsVoucherFileRequest handler both start from that token. The
 * DocumentContent handlers go straight to the database, or through the patch engine, and each
 * write reads the row back.
 */
using System.Collections;
using System.Data;
using System.IO.Compression;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.Documents.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Extensions.WBIds; (namespace held by no part)
using WorkBook.Documents.Module.VoucherFile;
// using WorkBook.Settings.BusinessModel.Static; (namespace held by no part)
// using static WorkBook.Shared.Constants.FinanceStatisticsConstants; (type held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.Media.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Documents.Module.Services;

using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.DataAccess.Extensions;
using StorageProvider = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;

public partial class DocumentsService : WorkBookService
{
    /// <summary>
    /// Throws the IsActiveValidation message exception unless a StorageProvider row exists with
    /// this Id and Active set, so an inactive or unknown provider is rejected the same way.
    /// </summary>
    public async Task validateActiveStorageProvider(int Id)
    {
        var q = this.Db.From<StorageProvider>().Where(x => x.Id == Id && x.Active);
        if (!await this.Db.ExistsAsync(q))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.DocumentStorage_SPMember_IsActiveValidation), MessageEnum.DocumentStorage_SPMember_IsActiveValidation);
        }
    }

    /// <summary>
    /// Walks the voucher companies known for this storage provider and directory, and stops at the
    /// first one that yields a token; a null result means the file is not treated as a voucher.
    /// </summary>
    private async Task<StampToken> GetToken(int storageProviderId, string directoryPath, string fileName)
    {
        StampToken stampToken = null;
        // Portal users and calls without a file name never get a token, so their files are neither
        // reported as vouchers nor stamped.
        if (!UserSession.PortalUser && fileName != null)
        {
            var voucherCompanies = await _documentServiceLogic.getVoucherCompanies(storageProviderId, directoryPath);
            foreach (var voucherCompany in voucherCompanies)
            {
                // The voucher key is the URL-decoded file name without its extension; for example
                // "V%20100.pdf" gives "V 100".
                var voucherNumber = System.Web.HttpUtility.UrlDecode(GetFileNameWithoutExtension(fileName));
                // Paths are normalised through PathCombine and compared ignoring case, so the file
                // must sit directly in the company's archive folder, not in a subfolder, to take
                // this branch.
                if (new string[] { directoryPath }.PathCombine().Equals(new string[] { voucherCompany.VoucherFileArchivePath }.PathCombine(), StringComparison.OrdinalIgnoreCase))
                {
                    // Both prefixes are read again for each matching company; IsExpenseEntry
                    // checks the voucher key against them to tell files saved for expense entries
                    // from files saved for expense imports.
                    var expenseEntryPrefix = GetSystemVariable<string>(SystemVariableEnum.SaveVoucherDocumentInMicrosoftOneDrivExpenseEntryPrefix);
                    var expenseEntryImportPrefix = GetSystemVariable<string>(SystemVariableEnum.SaveVoucherDocumentInMicrosoftOneDrivExpenseEntryImportPrefix);

                    if (await IsExpenseEntry(Db, voucherNumber, expenseEntryPrefix))
                    {
                        var expenseEntryId = await GetExpenseEntryIdFromFileName(Db, voucherNumber, expenseEntryPrefix);
                        // A creditor invoice that references the expense entry takes priority, and
                        // its token uses the invoice's own CompanyId rather than the voucher
                        // company's Id.
                        var creditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.ReferenceExpenseEntryId == expenseEntryId);
                        if (creditorInvoice != null)
                        {
                            var invoice = await ResolveAsync<CreditorInvoice>(new CreditorVoucherByIdRequest { Id = creditorInvoice.Id }, "GET");
                            if (invoice != null)
                            {
                                stampToken = new StampToken
                                {
                                    CompanyId = invoice.CompanyId,
                                    VoucherNumber = invoice.VoucherNumber
                                };
                                // Each break leaves the foreach over voucher companies, so later
                                // companies are not examined once a token is set.
                                break;
                            }
                        }

                        // Reached when no linked creditor invoice exists or it could not be
                        // resolved; the expense entry itself then decides.
                        var expenseEntry = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>(new ExpenseEntryRequest { Id = expenseEntryId }, "GET");
                        if (expenseEntry != null)
                        {
                            if (expenseEntry.IsApproved)
                            {
                                stampToken = new StampToken
                                {
                                    CompanyId = voucherCompany.Id,
                                    VoucherNumber = expenseEntry.VoucherNumber
                                };
                                break;
                            }
                            else
                            {
                                // An unapproved expense entry ends the search with a null token,
                                // so the file is not stamped even if another company could match.
                                break;
                            }
                        }

                    }

                    // If the expense-entry check found no usable entry, the same key is tried
                    // against the import prefix; here the number taken from the file name is an
                    // import id, not an entry id.
                    if (await IsExpenseEntry(Db, voucherNumber, expenseEntryImportPrefix))
                    {
                        var expenseEntryId = await GetExpenseEntryIdFromFileName(Db, voucherNumber, expenseEntryImportPrefix);
                        // The imported entry is looked up by its ImportId; as above, approval
                        // decides between a token with the voucher number and ending the search
                        // without one.
                        var importedExpenseEntry = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>(x => x.ImportId == expenseEntryId);

                        if (importedExpenseEntry != null)
                        {
                            await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>(new ExpenseEntryRequest { Id = importedExpenseEntry.Id });
                            if (importedExpenseEntry.IsApproved)
                            {
                                stampToken = new StampToken
                                {
                                    CompanyId = voucherCompany.Id,
                                    VoucherNumber = importedExpenseEntry.VoucherNumber
                                };
                                break;
                            }
                            else
                            {
                                break;
                            }
                        }

                        // With no imported entry yet, an existing import detail still yields a
                        // token, but one without a voucher number, so only the company is known.
                        var expenseEntryImport = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryImportDetail>(new WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntryImportDetailRequest { Id = expenseEntryId });
                        if (expenseEntryImport != null)
                        {
                            stampToken = new StampToken
                            {
                                CompanyId = voucherCompany.Id
                            };
                            break;
                        }

                        // A file name with the import prefix that matches neither an imported
                        // entry nor an import detail is an error, not a silent null.
                        throw MessageException(MessageEnum.ExpenseEntryImport_Expense_NotFound_Error);
                    }

                    // Otherwise the file is looked up as a creditor invoice attachment by exact
                    // VoucherFileName within this voucher company.
                    var vq = Db.From<CreditorInvoice>();
                    vq.Where(vi => vi.VoucherFileName == fileName && vi.CompanyId == voucherCompany.Id);
                    vq.Select(vi => vi.VoucherNumber);

                    var resultVoucherNumber = await Db.SingleAsync<string>(vq);
                    if (resultVoucherNumber.IsNullOrEmpty())
                    {
                        // No voucher number for this file in this company, so the next voucher
                        // company is tried.
                        continue;
                    }

                    var invoiceFound = await ResolveAsync<CreditorInvoice>(new CreditorVoucherRequest { CompanyId = voucherCompany.Id, VoucherNumber = resultVoucherNumber });
                    if (invoiceFound == null)
                    {
                        continue;
                    }


                    stampToken = new StampToken
                    {
                        CompanyId = voucherCompany.Id,
                        VoucherNumber = invoiceFound.VoucherNumber
                    };
                    break;
                }
                else
                {
                    // Files in the "Journals" subfolder of the archive path whose name parses as
                    // an integer are read as finance journal entry ids; for example
                    // "Archive\Journals\1234.pdf" resolves journal entry 1234.
                    if (new string[] { directoryPath }.PathCombine().Equals(new string[] { voucherCompany.VoucherFileArchivePath, "Journals" }.PathCombine(), StringComparison.OrdinalIgnoreCase) && int.TryParse(voucherNumber, out int intJournalEntryId))
                    {
                        var journalEntry = await ResolveAsync<FinanceJournalEntry>(new FinanceJournalEntryRequest { Id = intJournalEntryId });
                        if (journalEntry != null)
                        {
                            stampToken = new StampToken
                            {
                                CompanyId = voucherCompany.Id,
                                VoucherNumber = journalEntry.VoucherNumber,
                                FinanceJournalEntryId = journalEntry.Id
                            };
                            break;
                        }
                    }
                }
            }
        }
        return stampToken;
    }

    /// <summary>
    /// Answers true exactly when GetToken finds a token for the given provider, directory and file
    /// name.
    /// </summary>
    public async Task<bool> Get(IsVoucherFileRequest request)
    {
        return (await GetToken(request.StorageProviderId, request.DirectoryPath, request.FileName)) != null;
    }

    /// <summary>
    /// Stamps as a download, not an upload; the request's FileExtension is passed so the type check
    /// can use it instead of the file name.
    /// </summary>
    public async Task<Stream> Get(StampFileRequest request)
    {
        return await StampFile(request.DataStream, request.StorageProviderId, request.DirectoryPath, request.FileName, false, request.FileExtension);
    }

    private async Task<Stream> StampFile(Stream dataStream, DocumentsFileRequest request, string fileName)
    {
        return await StampFile(dataStream, request.Id, request.DirectoryPath, fileName);
    }

    private async Task<Stream> StampFile(Stream dataStream, DocumentsFileUploadChunkRequest request, string fileName, bool upload)
    {
        return await StampFile(dataStream, request.Id, request.DirectoryPath, fileName, upload);
    }

    /// <summary>
    /// When stamping happens, the input stream is disposed and the stamped stream is returned;
    /// otherwise the input stream is returned unchanged.
    /// </summary>
    private async Task<Stream> StampFile(Stream dataStream, int storageProviderId, string directoryPath, string fileName, bool upload = false, string fileExtension = "")
    {
        var stampToken = await GetToken(storageProviderId, directoryPath, fileName);
        // The draw setting is compared with DrawVoucherNumberEnum: AllDocument applies on download
        // and NewDocument on upload.
        var drawVoucherNumber = GetSystemVariable<int>(SystemVariableEnum.SaveVoucherDocumentInMicrosoftOneDriveDrawVoucherNumber);
        var documentInformationBox = GetSystemVariable<string>(SystemVariableEnum.SaveVoucherDocumentInMicrosoftOneDriveDocumentInformationBox);

        Stream stampedStream = null;
        // When fileExtension is supplied, VoucherDocument is built from it, so the supported-type
        // check follows that value and not the file name.
        var voucherDocumentFileName = string.IsNullOrEmpty(fileExtension) ? fileName : fileExtension;
        var voucherDocument = new VoucherDocument(voucherDocumentFileName);
        if (!upload)
        {
            // A download is stamped only for a voucher file of a supported type, and only when
            // either every document gets the number drawn or an information box is configured.
            if ((stampToken != null) && (voucherDocument.IsSupportedFileType(false) && (drawVoucherNumber == (int)DrawVoucherNumberEnum.AllDocument || !string.IsNullOrWhiteSpace(documentInformationBox))))
            {
                try
                {
                    using (var dataStreamInMemory = new MemoryStream())
                    {
                        // The content is buffered in memory and rewound before Stamp reads it;
                        // unlike the upload branch, the source stream is not rewound first, so it
                        // is read from its current position.
                        await dataStream.CopyToAsync(dataStreamInMemory);
                        dataStreamInMemory.Seek(0, SeekOrigin.Begin);

                        Dictionary<string, string> additionalInformation = null;
                        if (!string.IsNullOrWhiteSpace(documentInformationBox))
                        {
                            // Extra details for the information box are loaded only when the box
                            // setting is not blank; otherwise AdditionalInformation stays null.
                            additionalInformation = await Any_LoadDocumentParameters(stampToken.VoucherNumber, stampToken.CompanyId, stampToken.FinanceJournalEntryId);
                        }

                        voucherDocument.VoucherNumber = stampToken.VoucherNumber;
                        voucherDocument.AdditionalInformation = additionalInformation;
                        voucherDocument.DrawVoucherNumber = drawVoucherNumber == (int)DrawVoucherNumberEnum.AllDocument;
                        voucherDocument.FileStream = dataStreamInMemory;
                        stampedStream = voucherDocument.Stamp();
                    }
                }
                finally
                {
                    // The source stream is disposed whether stamping succeeds or throws.
                    dataStream.Dispose();
                }
            }
        }
        else
        {
            // On upload, only the NewDocument setting triggers stamping, and no information box is
            // added.
            if ((stampToken != null) && (drawVoucherNumber == (int)DrawVoucherNumberEnum.NewDocument) && voucherDocument.IsSupportedFileType(false))
            {
                try
                {
                    using (var dataStreamInMemory = new MemoryStream())
                    {
                        // The upload stream is rewound before copying, so it must be seekable.
                        dataStream.Seek(0, SeekOrigin.Begin);
                        await dataStream.CopyToAsync(dataStreamInMemory);
                        dataStreamInMemory.Seek(0, SeekOrigin.Begin);

                        voucherDocument.VoucherNumber = stampToken.VoucherNumber;
                        voucherDocument.AdditionalInformation = null;
                        voucherDocument.DrawVoucherNumber = drawVoucherNumber == (int)DrawVoucherNumberEnum.NewDocument;
                        voucherDocument.FileStream = dataStreamInMemory;
                        stampedStream = voucherDocument.Stamp();
                    }
                }
                finally
                {
                    dataStream.Dispose();
                }
            }
        }

        // A null result from Stamp leaves the return value as the original stream reference.
        if (stampedStream != null)
        {
            dataStream = stampedStream;
        }
        return dataStream;
    }

    /// <summary>
    /// Rotates the document by 90 degrees, and, when a creditor invoice id is given, patches that
    /// invoice's VoucherFileName to fileName.
    /// </summary>
    private async Task<Stream> RotateFile(Stream dataStream, int storageProviderId, string directoryPath, string fileName, int? creditorInvoiceId)
    {
        var voucherDocument = new VoucherDocument(fileName);
        // Rotation checks supported types with the flag set to true, a separate check from the
        // stamping one, and fails with a message exception before any stream is touched.
        if (!voucherDocument.IsSupportedFileType(true))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.DocumentRotationFileTypeNotSupport), MessageEnum.DocumentRotationFileTypeNotSupport);
        }
        Stream rotatedStream;
        try
        {
            using (var dataStreamInMemory = new MemoryStream())
            {
                dataStream.Seek(0, SeekOrigin.Begin);
                await dataStream.CopyToAsync(dataStreamInMemory);
                dataStreamInMemory.Seek(0, SeekOrigin.Begin);
                voucherDocument.FileStream = dataStreamInMemory;
                // The rotated stream comes from the buffered copy, and the buffer is disposed at
                // the end of the using block.
                rotatedStream = voucherDocument.Rotate(90);
            }

            // The invoice patch runs through _runInProcessExecutor and sends only Id and
            // VoucherFileName, so other invoice fields are left as they are.
            if (creditorInvoiceId != null)
            {
                await _runInProcessExecutor.RunInProcessAsync(async () =>
                {
                    await ResolveAsync<CreditorInvoice>(new VendorInvoicePatchRequest
                    {
                        Patch = new Dictionary<string, string> {
                        { "Id", creditorInvoiceId.ToString() },
                        { "VoucherFileName", fileName }
                    }
                    }, "PATCH");
                });
            }
        }
        finally
        {
            // As in StampFile, the caller's stream is disposed in every case once rotation was
            // attempted.
            dataStream.Dispose();
        }

        if (rotatedStream != null)
        {
            dataStream = rotatedStream;
        }
        return dataStream;
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<DocumentContent> Get(DocumentContentByIdRequest request)
    {
        return await this.Db.SingleByIdAsync<DocumentContent>(request.Id);
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<DocumentContent> Get(DocumentContentRequest request)
    {
        // Several content rows may share a DocumentId; only the first returned is used, and null
        // comes back when none exists.
        return (await this.Db.SelectAsync<DocumentContent>(x => x.DocumentId == request.Id)).FirstOrDefault();
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<bool> Delete(DocumentContentDeleteRequest request)
    {
        await this.Db.DeleteByIdAsync<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.DocumentContent>(request.Id);

        return true;
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<DocumentContent> Put(DocumentContent request)
    {
        // Inserts the row, takes the generated identity, and reloads the saved record so the
        // caller gets what the database stored.
        var newId = (int)await Db.InsertAsync(request, true);
        return await Get(new DocumentContentByIdRequest { Id = newId });
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<DocumentContent> Post(DocumentContent request)
    {
        // A POST goes through the patch path by turning the whole object into a patch dictionary.
        return await Patch(new DocumentContentPatchRequest { Patch = CreatePatchDictionary(request) });
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<DocumentContent> Patch(DocumentContentPatchRequest request)
    {
        // PatchObject builds the change from the dictionary for the current session; Execute
        // writes it, and the record is then read back by its Id.
        var po = await this.PatchObject<DocumentContent>(_userSessionProvider, request.Patch);

        await po.Execute();
        return await Get(new DocumentContentByIdRequest { Id = po.Current.Id });
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<bool> Delete(DocumentContentDeleteRequest[] requests)
    {
        // Deletes every id in the batch in one call; an empty array still returns true.
        await this.Db.WBDeleteByIdsAsync<DocumentContent>(x => x.Id, requests.Select(y => y.Id));
        return true;
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<List<Document>> Get(AddedDocumentsRequest request)
    {
        // Both list handlers share GetDocumentsRequest and differ only in the addedDocuments flag,
        // so one returns added and the other modified documents under the same size and MIME-type
        // limits.
        return await GetDocumentsRequest(request.Deleted, request.AllowedDocumentSize, request.AllowedMimeTypes, addedDocuments: true);
    }

    [RequiredRoleAttribute("Agent")]
    public async Task<List<Document>> Get(ModifiedDocumentsRequest request)
    {
        return await GetDocumentsRequest(request.Deleted, request.AllowedDocumentSize, request.AllowedMimeTypes, addedDocuments: false);
    }

    private partial class ZipFilesResponse : IStreamWriterAsync, IHasOptions
    {
        private readonly List<DocumentsZipRequest.FileInfo> files;
        private readonly StorageProviderManager storageManager;

        /// <summary>
        /// These headers make the client save the stream as an attachment named "files.zip" with a
        /// zip content type, and forbid caching.
        /// </summary>
        public IDictionary<string, string> Options
        {
            get
            {
                return new Dictionary<string, string>
                {
                    {HttpHeaders.ContentDisposition, "attachment; filename=\"{0}\"".Fmt("files.zip".UrlEncode())},
                    {HttpHeaders.CacheControl, "no-cache, no-store"},
                    {HttpHeaders.ContentType, MimeTypes.GetMimeType("zip")}
                };
            }
        }

        /// <summary>
        /// Both the list of files to pack and the storage manager used to read them are required; a
        /// null for either throws at construction.
        /// </summary>
        public ZipFilesResponse(List<DocumentsZipRequest.FileInfo> files, StorageProviderManager storageManager)
        {
            if (files == null)
            {
                throw new ArgumentNullException(nameof(files));
            }
            if (storageManager == null)
            {
                throw new ArgumentNullException(nameof(storageManager));
            }

            this.files = files;
            this.storageManager = storageManager;
        }
    }

    /// <summary>
    /// One StorageProviderManager instance, taken from its static Instance, is held for all service
    /// instances.
    /// </summary>
    private static StorageProviderManager storageProviderManager = StorageProviderManager.Instance;

    /// <summary>
    /// Projection for briefing tasks; Alias maps Id to the TaskId column and TaskName to the TName
    /// column when OrmLite reads the rows.
    /// </summary>
    private class BriefingTaskSelectDTO
    {
        [Alias("TaskId")]
        public int Id { get; set; }
        public int RichTextStorageId { get; set; }
        [Alias("TName")]
        public string TaskName { get; set; }
        public DateTime? LastModified { get; set; }
        public DateTime? Created { get; set; }
    }
}
