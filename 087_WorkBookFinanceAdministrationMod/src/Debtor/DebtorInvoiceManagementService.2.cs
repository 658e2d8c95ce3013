/*
 * Serves the debtor invoice management screen: it reads and changes invoice rows, exports
 * electronic invoice files and mails invoices. An electronic file is stored as XmlValues rows
 * under one XmlId: a Filename row gives its name and company, and numbered Output rows hold its
 * text. The content Get reads these rows, and the download, zip and server-save handlers rebuild a
 * file by joining its Output lines. The handlers that change invoices first pass the ids through
 * filterInvoiceIds, which keeps only ids the current user reaches through the job query. The mail
 * handler chains the others: it can generate electronic files, download each one and attach it to
 * a mail draft.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using ServiceStack;
using FennoRel.Shared.Media;
using WorkBook.FinanceAdministration.BusinessModel.Constants;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Report;
// using WorkBook.FinanceAdministration.BusinessModel.Debtor; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;
// using WorkBook.FinanceAdministration.Module.Utility; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Utility;
using MimeTypes = WorkBook.StorageProvider.MimeTypes;
// using static WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.HomeView; (class held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

/// <summary>
/// Service for debtor invoice management.
/// </summary>
public partial class DebtorInvoiceManagementService : WorkBookService
{
    /// <summary>
    /// Get file for download
    /// </summary>
    [RequiredRole("2")]
    public async Task<HttpResult> Get(AccountInvoiceElectronicFileRequest request)
    {
        // Finance access to the requested company is checked before any file row is read. The
        // content Get then checks each company found on the rows it returns.
        await CheckAccessToFinance(request.CompanyId, true);

        // The Filename row of an electronic file holds its name in VariableValue and the company
        // that owns it. SingleOrDefault throws if more than one such row exists for the XmlId.
        var fileName = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Filename", XmlId = request.FileId});
        var file = fileName.SingleOrDefault();

        // A file row with no company passes this check. A row whose company differs from the
        // request is refused even if the user has access to both companies.
        if (file.CompanyId != null && file.CompanyId != request.CompanyId)
        {
            throw new WorkBookServerException("Files CompanyId does not match");
        }

        // Output rows come back ordered by LineNumber, so appending them in order rebuilds the
        // file text. Each line gets a line break, so three rows "a", "b", "c" give "a\nb\nc\n" on
        // a platform whose newline is \n.
        var test = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Output", XmlId = request.FileId});

        var htmlContent = new StringBuilder();
        foreach (var value in test)
        {
            htmlContent.AppendLine(value.VariableValue);
        }
         
        // Content-Length must be the encoded byte count, not the string length, because characters
        // outside ASCII take more than one byte in UTF-8.
        byte[] fileBytes = Encoding.UTF8.GetBytes(htmlContent.ToString());

        // The MIME type comes from the extension of the escaped file name. For example, "faktura
        // 1.xml" escapes to "faktura%201.xml" and still resolves by ".xml".
        return new HttpResult(new MemoryStream(fileBytes), MimeTypes.Resolve(Path.GetExtension(Uri.EscapeDataString(file.VariableValue))))
        {
            Headers =
            {
                { "Content-Length", fileBytes.Length.ToString() },
                { "Content-Disposition", $"attachment; filename=\"{HttpUtility.UrlPathEncode(file.VariableValue)}\";" + $" filename*=UTF-8''{Uri.EscapeDataString(file.VariableValue)}" }
            }
        };
    }

    /// <summary>
    /// Download selected files
    /// </summary>
    public async Task<ZipFilesResponse> Get(AccountInvoiceElectronicFilesZipRequest request)
    {
        // Access is checked once for the requested company. After that, every file in the loop
        // must belong to this company or have no company.
        await CheckAccessToFinance(request.CompanyId, true);

        // Files and FileNames are filled in step, so index i of both lists describes the same file
        // when ZipFilesResponse packs them.
        var Files = new List<HttpResult>();
        var FileNames = new List<string>();

        foreach (var Id in request.FileId)
        {
            var fileName = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Filename", XmlId = Id});
            var filename = fileName.SingleOrDefault();

            // The name is added before the company check below. This has no effect on the result,
            // because a failed check throws and no response is returned.
            FileNames.Add(filename.VariableValue);

            var test = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Output", XmlId = Id});

            if (filename.CompanyId != null && filename.CompanyId != request.CompanyId)
            {
                throw new WorkBookServerException("Files CompanyId does not match");
            }

            var htmlContent = new StringBuilder();
            foreach (var value in test)
            {
                htmlContent.AppendLine(value.VariableValue);
            }

            byte[] fileBytes = Encoding.UTF8.GetBytes(htmlContent.ToString());

            // The loop builds each entry exactly as the single-file download does, so every entry
            // carries its own length and disposition headers.
            var result = new HttpResult(new MemoryStream(fileBytes), MimeTypes.Resolve(Path.GetExtension(Uri.EscapeDataString(filename.VariableValue))));
            result.Headers.Add("Content-Length", fileBytes.Length.ToString());
            result.Headers.Add("Content-Disposition", $"attachment; filename=\"{HttpUtility.UrlPathEncode(filename.VariableValue)}\";" + $" filename*=UTF-8''{Uri.EscapeDataString(filename.VariableValue)}");

            Files.Add(result);
        }

        return new ZipFilesResponse(Files, FileNames);
    }

    /// <summary>
    /// Save files on server
    /// </summary>
    public async Task<bool> Post(AccountInvoiceElectronicFilesServerRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        // The system variable is read as a string so the parse below can report a missing or
        // non-numeric setting.
        var sysStorageProviderId = GetSystemVariable<string>(SystemVariableEnum.SalesInvoiceSaveeLectronicInvoiceZipStorageProviderId);
        var storageProviderFolder = GetCompanyVariable<string>(request.CompanyId, CompanyVariableEnum.StorageProviderRootFolderName);
        // A company-specific root folder wins. An empty or null company value falls back to the
        // system-wide root folder.
        storageProviderFolder = string.IsNullOrEmpty(storageProviderFolder) ? GetSystemVariable<string>(SystemVariableEnum.StorageProviderRootFolder) : storageProviderFolder;

        int storageProviderId = 0;

        // TryParse fails on null, empty or non-numeric text. The request then stops before any
        // file is uploaded.
        if(!int.TryParse(sysStorageProviderId, out storageProviderId))
        {
            throw new WorkBookMessageException("Basic setting 736 is not configured");
        }

        foreach (var Id in request.FileId)
        {
            var fileName = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Filename", XmlId = Id});
            var filename = fileName.SingleOrDefault();

            var test = await ResolveAsync<List<XmlValues>>(new AccountInvoiceElectronicFileContentRequest { VariableType = "Output", XmlId = Id});

            if (filename.CompanyId != null && filename.CompanyId != request.CompanyId)
            {
                throw new WorkBookServerException("Files CompanyId does not match");
            }

            var htmlContent = new StringBuilder();
            foreach (var value in test)
            {
                htmlContent.AppendLine(value.VariableValue);
            }

            // Each file is rebuilt from its Output lines the same way as for a download, then
            // uploaded under its stored file name into the chosen provider folder.
            var contentStream = new MemoryStream(Encoding.UTF8.GetBytes(htmlContent.ToString()));

            await ResolveAsync(new DocumentsFileUploadSimpleRequest { Id = storageProviderId, DirectoryPath = storageProviderFolder, FileName = filename.VariableValue, RequestStream = contentStream });
        }

        return true;
    }

    /// <summary>
    /// Get content of the file.
    /// </summary>
    public async Task<List<XmlValues>> Get(AccountInvoiceElectronicFileContentRequest requets)
    {
        var q = Db.From<XmlValues>();
        // Rows are matched on both the variable type and the XmlId, so one request returns either
        // the Filename row or the Output lines of one file, never both.
        q.Where(x => x.VariableType == requets.VariableType && x.XmlId == requets.XmlId).OrderBy(x => x.LineNumber);

        var result = await Db.SelectAsync(q);

        // Access is checked once per distinct company among the returned rows. Rows with a null
        // company trigger no check, and an empty result checks nothing.
        foreach (var companyId in result.Select(x => x.CompanyId).Where(x => x != null).Distinct())
        {
            await CheckAccessToFinance((int)companyId, true);
        }

        return result;

    }

    public async Task<DebtorInvoiceManagement> Get(DebtorInvoiceManagementRequest request)
    {
        // The single request is wrapped in an array. The result is null when the invoice is
        // outside the user's job access or does not exist.
        var output = await Get(new[] {request});
        return output.FirstOrDefault();
    }

    public async Task<List<DebtorInvoiceManagement>> Get(DebtorInvoiceManagementRequest[] requests)
    {
        // An empty array returns at once, so the IN filter below is never built from an empty
        // list.
        if (requests.Count() == 0)
        {
            return new List<DebtorInvoiceManagement>();
        }

        // The job expression limits the query to jobs the current user may see. Joining Invoice on
        // JobId and selecting only invoice ids keeps just the requested invoices that sit on such
        // jobs.
        var jsqlExpr = await ResolveAsync(new JobSqlExpressionRequest());
        jsqlExpr.Join<Invoice>((j, i) => j.Id == i.JobId)
            .WBIn((Invoice i) => i.Id, requests.Select(x => x.Id));

        jsqlExpr.Select<Invoice>(x => x.Id);

        List<int> invoiceIds = await Db.WBSelectAsync<Job, int>(jsqlExpr);

        // Requested ids that fell out above are silently missing from the result. The rows are not
        // ordered to match the request.
        var dimSqlExpr = Db.From<DebtorInvoiceManagement>()
            .WBIn(x => x.Id, invoiceIds);

        return await Db.WBSelectAsync(dimSqlExpr);
    }

    /// <summary>
    /// The invoice management rows on the jobs that the job expression admits (the current user's job access), as
    /// the filter's query.
    /// </summary>
    public async Task<SqlExpression<DebtorInvoiceManagement>> Get(DebtorInvoiceManagementIdsSqlExpressionRequest request)
    {
        var jobIds = (await ResolveAsync(new JobSqlExpressionRequest())).Select(x => x.Id);
        // The Ids selected from the job expression become the set of allowed job ids for the
        // management rows.
        return Db.From<DebtorInvoiceManagement>().Where(x => Sql.In(x.JobId, jobIds));
    }

    [RequiredRole("2")]
    public async Task<List<int>> Post(DebtorInvoiceManagementFilterRequest request)
    {
        // The ids come newest first, since they are ordered by Id descending. filterInvoiceIds
        // uses this list as the scope set and intersects it with its own ids.
        return await Db.WBSelectAsync<DebtorInvoiceManagement, int>((await ResolveAsync(new DebtorInvoiceManagementIdsSqlExpressionRequest())).OrderByDescending(x => x.Id).Select(x => x.Id));
    }

    public async Task<List<DebtorInvoiceManagement>> Post(AccountInvoiceDateRequest request)
    {
        var output = new List<DebtorInvoiceManagement>();
        // Null or empty input returns an empty list without touching the database.
        if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
        {
            return output;
        }

        var calendarInfo = DateTime.Now;
        var minDateTime = calendarInfo.AddYears(-10);
        // A date more than ten years before now is ignored. For example, on a server clock in 2025
        // an invoice date in 2014 returns an empty list and changes nothing.
        if (request.Invoicedate < minDateTime)
        {
            return output;
        }
        // Ids outside the user's job access or outside the requested scope are dropped before any
        // check or update.
        request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, false);

        var invoicesExprRequest = Db.From<Invoice>()
            .WBIn(x => x.Id, request.InvoiceIds);

        // Null should not exist here due to filter
        if (await Db.WBExistsAsync(invoicesExprRequest.Clone().Where(x => x.Number != null)))
        {
            // If even one filtered invoice already has a number, the whole request is refused and
            // no dates change.
            throw MessageException(MessageEnum._63144);
        }

        List<Invoice> invoices = await Db.WBSelectAsync(invoicesExprRequest);

        // Every invoice needs a payment term, because its due date is calculated from that term.
        if (invoices.Any(x => !x.PayTermId.HasValue))
        {
            throw MessageException(MessageEnum._11000017);
        }

        // Due dates are collected per distinct date, so invoices whose different payment terms
        // give the same date share one update. For example, two terms that both give the same date
        // yield one key listing the ids of both groups.
        var dueDateDictionary = new Dictionary<DateTime, List<int>>();
        foreach (var x in invoices.GroupBy(x => x.PayTermId.Value))
        {
            // The due date is calculated once per payment term, with the new invoice date as the
            // voucher date.
            DateTime dueDate = await RunInProcessAsync(async () =>
            {
                return await ResolveAsync(new PaymentTermCalculateDateRequest
                {
                    PaymentTermId = x.Key,
                    VoucherDate = request.Invoicedate
                });
            });

            if (dueDateDictionary.ContainsKey(dueDate))
            {
                dueDateDictionary[dueDate].AddRange(x.Select(y => y.Id));
            }
            else
            {
                dueDateDictionary.Add(dueDate, new List<int>(x.Select(y => y.Id)));
            }
        }

        foreach (var x in dueDateDictionary)
        {

            // Only DueDate and Date are written. The Number == null condition repeats the earlier
            // check inside the update itself.
            await Db.WBUpdateOnlyAsync(new Invoice
            {
                DueDate = x.Key,
                Date = request.Invoicedate
            }, x => new { x.DueDate, x.Date },
                Db.From<Invoice>()
                .WBIn(x => x.Id, x.Value)
                .Where(x => x.Number == null));
        }

        // Clients listening on the channel are told which ids changed. The returned rows reflect
        // the new dates.
        SendToChannel("InvoiceManagementUpdated", new { InvoiceIds = request.InvoiceIds, Action = "Update" });

        return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
    }

    public async Task<Dictionary<int, string>> Post(AccountInvoiceNumberRequest request)
    {
        Dictionary<int, string> output = new Dictionary<int, string>();
        // This first filter applies the caller's scope. The called handler filters again with the
        // UsersAccounts scope.
        request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, false);

        var outputDTO = await Post(new DebtorInvoiceManagementAddInvoiceNumberRequest()
        {
            InvoiceIds = request.InvoiceIds
        });

        if (outputDTO != null)
        {
            // The dictionary holds one entry. Its key is the completed count and its value is the
            // comma-joined job ids that did not close. For example, 3 completed invoices with jobs
            // 10 and 12 still open give {3: "10,12"}.
            output.Add(outputDTO.Completed, string.Join(",", (outputDTO.NotClosedJobIds ?? new List<int>()).Select(x => x.ToString())));
        }

        return output;
    }

    public async Task<DebtorInvoiceManagementAddInvoiceNumberResponse> Post(DebtorInvoiceManagementAddInvoiceNumberRequest request)
    {
        if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
        {
            // Unlike the other handlers, an empty id list is an error here rather than an empty
            // result.
            throw new WorkBookServerException("No InvoiceIds");
        }

        // Finance access is not checked here, and the caller's scope is replaced by UsersAccounts.
        var invoiceIds = await filterInvoiceIds(request.InvoiceIds, (int)InvoiceManagementScopeEnum.UsersAccounts, false);

        if (request.InvoiceNumbersDictionary == null)
        {
            // An empty dictionary lets the ContainsKey test below run when no explicit numbers are
            // given.
            request.InvoiceNumbersDictionary = new Dictionary<int, string>();
        }

        var jobNotClosedInvoiceIds = new List<int>();
        var notClosedJobIds = new List<int>();
        // No change of status majority using cloud messages for synchronisation
        await CreateTransactionAsync(async () =>
        {
            // The transaction's connection is reused so that each in-process finalize call and the
            // job lookup run inside the same transaction.
            ReuseConnection();
            foreach (var invoiceId in invoiceIds)
            {
                InvoiceFinalizeResponse? response = null;
                // An explicit number from the dictionary is passed along when one exists for this
                // invoice. Otherwise the finalize request carries no number.
                if (request.InvoiceNumbersDictionary.ContainsKey(invoiceId))
                {
                    // Set InvoiceNumbre
                    await RunInProcessAsync(async () =>
                    {
                        response = await ResolveAsync(new InvoiceFinalizeApproveInternalRequest
                        {
                            Id = invoiceId,
                            InvoiceNumber = request.InvoiceNumbersDictionary[invoiceId],
                            IgnoreSystemVariable12 = true
                        });
                    });
                }
                else
                {
                    await RunInProcessAsync(async () =>
                    {
                        response = await ResolveAsync(new InvoiceFinalizeApproveInternalRequest()
                        {
                            Id = invoiceId,
                            IgnoreSystemVariable12 = true
                        });
                    });
                }

                // An invoice whose job did not close still counts as completed. Only its id is
                // remembered, so its job can be reported.
                if (!response.JobClosedSuccess)
                {
                    jobNotClosedInvoiceIds.Add(invoiceId);
                }
            }

            if (jobNotClosedInvoiceIds.Count > 0)
            {
                var selectExpr = Db.From<Invoice>()
                    .WBIn(x => x.Id, jobNotClosedInvoiceIds);

                selectExpr.Select(x => x.JobId);

                // Several invoices on one job report that job once, because of Distinct.
                notClosedJobIds.AddRange((await Db.WBSelectAsync<Invoice, int>(selectExpr)).Distinct());
            }


        });

        // The channel message is sent after the transaction returns, so listeners only hear about
        // work that has been committed.
        SendToChannel("InvoiceManagementUpdated", new { InvoiceIds = invoiceIds, Action = "Update" });


        return new DebtorInvoiceManagementAddInvoiceNumberResponse
        {
            Completed = invoiceIds.Count(),
            NotClosedJobIds = notClosedJobIds
        };
    }

    public async Task<List<DebtorInvoiceManagement>> Post(AccountInvoicePrintStatusRequest request)
    {
        if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
        {
            return new List<DebtorInvoiceManagement>();
        }

        // The last argument keeps only invoices that already have an invoice number, so drafts are
        // never marked as printed.
        request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, false, true);

        // No change of status majority using cloud messages for synchronisation
        await Db.WBUpdateOnlyAsync(new Invoice
        {
            PrintDate = request.PrintFlag ? DateTime.UtcNow : null,
            PrintResourceId = request.PrintFlag ? UserSession.UserId : null
        }, x => new { x.PrintDate, x.PrintResourceId }, 
            Db.From<Invoice>()
                .WBIn(x => x.Id, request.InvoiceIds));

        return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
    }

    /// <summary>
    /// Changes watermark for selected invoice ids.
    /// </summary>
    public async Task<List<DebtorInvoiceManagement>> Post(DebtorInvoiceManagementChangeWatermarkRequest request)
    {
        if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
        {
            return new List<DebtorInvoiceManagement>();
        }

        // A watermark id of 0 means remove the watermark, so it is stored as null and the
        // existence check is skipped.
        int? watermarkId = request.NewWatermarkId != 0 ? request.NewWatermarkId : null;

        // A non-zero id must match an existing ReportWatermark row, or the request fails before
        // any invoice changes.
        if(watermarkId != null && !await ServiceStackHacks.ExistsAsync(Db, Db.From<ReportWatermark>().Where(x => x.Id == request.NewWatermarkId)))
        {
            throw MessageException(MessageEnum.FinanceAdministration_NoCompanyForUser);
        }

        request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, false, false);

        await Db.WBUpdateOnlyAsync(
            new Invoice
            {
                ReportWatermarkId = watermarkId
            },
            x => new
            {
                x.ReportWatermarkId
            },
            Db.From<Invoice>().WBIn(x => x.Id, request.InvoiceIds),
            true);

        // This channel payload carries the ids under Data, where the other handlers use
        // InvoiceIds.
        SendToChannel("InvoiceManagementUpdated", new { Data = request.InvoiceIds, Action = "Update"});

        return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
    }

    /// <summary>
    /// Create electronic files
    /// </summary>
    public async Task<List<ElectronicInvoice>> Post(AccountInvoiceElectronicFilesRequest request)
    {
        var result = new List<ElectronicInvoice>();

        // A missing or empty request returns null rather than an empty list.
        if(request == null || request.Ids == null || request.Ids.Count == 0)
        {
            return null;
        }

        // The filter also limits ids to companies where the user has finance access.
        var ids = await filterInvoiceIds(request.Ids, null, true, false);

        // Grouping by CompanyId yields one row per distinct company among the filtered invoices.
        var qry = Db.From<DebtorInvoiceManagement>().WBIn(x => x.Id, ids)
            .GroupBy(x => x.CompanyId).Select(x => x.CompanyId);

        var companyRows = (await Db.WBSelectAsync(qry)).ToList();
        // The filtered invoices must all belong to exactly the requested company. An empty filter
        // result gives zero rows and also throws.
        if (companyRows.Count != 1 || companyRows[0].CompanyId != request.CompanyId)
        {
            throw new WorkBookServerException("Company does not match all provided Ids");
        }

        foreach(var InvoiceId in ids)
        {
            // The stored procedure receives the user id as Auth, the company and the invoice. It
            // returns the generated file's name and number through the two output parameters
            // registered below.
            using (var sp = Db.SqlProc("xml_invoice", new { Auth = UserSession.UserId, request.CompanyId, InvoiceId }))
            {
                var tmpFileName = sp.AddParam("XML_File", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.String);
                var tmpFileNo = sp.AddParam("XML_File_No", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);

                await sp.ExecuteNonQueryAsync();

                // XMLId holds the returned file number. The file downloads accept this number as
                // their FileId, and that number selects the XmlValues rows.
                var item = new ElectronicInvoice
                {
                    Id = InvoiceId,
                    FileName = Convert.ToString(tmpFileName.Value),
                    XMLId = Convert.ToInt32(tmpFileNo.Value)
                };

                result.Add(item);
            }
        }

        return result;
    }

    /// <summary>
    ///     Sends invoices by mail, multiple invoice in one or more mails will be sent.
    /// </summary>
    /// <param name="request">The debtor invoice mail request.</param>
    /// <param name="request.InvoiceIds">At least one invoice must be included in the list.</param>
    /// <returns>A task that complete, when all mails have been sent.</returns>
    [RequiredRole("2")]
    public async Task Post(DebtorInvoiceMailRequest request)
    {
        // Invoices are loaded through the array Get, so ids outside the user's job access are
        // dropped. Invoices without an account are skipped. Each remaining invoice is paired with
        // the recipient address that the database function returns for it.
        var invoiceManagements =
            await (await Get(request.InvoiceIds.Select(x => new DebtorInvoiceManagementRequest { Id = x }).ToArray())).Where(
                invoice => invoice.AccountId.HasValue).ToList().SelectAsync(async invoice => (invoice,
                email: await Db.SqlScalarAsync<string>("SELECT dbo.GetInvoiceEmailRecipient(@InvoiceId)",
                    new { InvoiceId = invoice.Id })));

        // group the invoices by account id and email to sent one mail per account per email
        var accountInvoices = invoiceManagements.GroupBy(x => (x.invoice.AccountId, x.email));
        // All electronic attachments are uploaded to this storage provider and folder before they
        // are registered on the draft.
        var maildraftStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.StorageProviderIdMailDrafts);
        var maildraftFolderName = GetSystemVariable<string>(SystemVariableEnum.StorageMailDraftFolder);

        // foreach group, create one mail and attach all the invoices as pdf
        foreach (var invoices in accountInvoices)
        {
            // The first invoice of the group decides the company text, the language, the account
            // settings and the attachment format for the whole mail.
            var firstInvoice = invoices.First().invoice;
            var companyText = await Db.SingleAsync(Db.From<CompanyText>()
                .Where(x => x.CompanyId == firstInvoice.CompanyId && x.LanguageId == firstInvoice.LCID && x.TextId == 138));
            var account = await Db.SingleAsync<FinancialPartner>(x => x.Id == firstInvoice.AccountId);
            // Format 1 attaches only the PDF report and format 2 attaches only the electronic
            // file. Format 0, for Email delivery, attaches both. A missing account or delivery
            // type keeps the PDF-only default.
            var invoiceFormat = 1;
            if (account != null)
                if (account.InvoiceDeliveryType != null)
                    switch (account.InvoiceDeliveryType)
                    {
                        case (int)InvoiceDeliveryTypeEnum.Paper:
                        case (int)InvoiceDeliveryTypeEnum.PaperWithNemKonto:
                        case (int)InvoiceDeliveryTypeEnum.PDF:
                            invoiceFormat = 1;
                            break;
                        case (int)InvoiceDeliveryTypeEnum.IsoIk:
                        case (int)InvoiceDeliveryTypeEnum.OIOUBL:
                        case (int)InvoiceDeliveryTypeEnum.OIOUBLWithNemKonto:
                        case (int)InvoiceDeliveryTypeEnum.XML:
                        case (int)InvoiceDeliveryTypeEnum.OIOUBLV3:
                            invoiceFormat = 2;
                            break;
                        case (int)InvoiceDeliveryTypeEnum.Email:
                            invoiceFormat = 0;
                            break;
                        default:
                            // A delivery type not listed here stops the mail run with an error.
                            throw new WorkBookServerException($"Unhandled invoice delivery type {account.InvoiceDeliveryType}");
                    }
            var mailDraft = new MailDraft
            {
                To = (invoices.Key.email ?? "")
                    .Trim(),
                Subject = companyText?.Header ?? string.Format(GetMessage(MessageEnum.DebtorInvoiceHeader, firstInvoice.LCID), firstInvoice.CompanyName),
                CC = GetCompanyVariable<string>(firstInvoice.CompanyId, CompanyVariableEnum.EmailAutoCC),
                // Mails to the account are from the "current" user
                From = UserSession.Email,
                ReferenceType = (int)BackOfficeReferenceTypeEnum.FinancialPartner,
                ReferenceId = invoices.Key.AccountId!.Value,
                Archive = true,
                ReferenceSubId = firstInvoice.Id,
            };

            // If the users wants to automatically BCC a copy to him/herself
            const string emailAutoBCCVariableName = "EmailAutoBCC";
            if (GetUserSetting<bool>(emailAutoBCCVariableName) && !string.IsNullOrEmpty(UserSession!.Email))
            {
                mailDraft.BCC = UserSession.Email;
            }

            var body = companyText?.Value ?? "";

            // The draft must be created first, because the body document and every attachment
            // below refer to the returned draft Id.
            mailDraft = await ResolveAsync<MailDraft>(new MailDraftCreateRequest { Draft = mailDraft }, "PUT");

            await using (var bodyStream = new MemoryStream(Encoding.UTF8.GetBytes(body)))
            {
                await ResolveAsync(new SaveDocumentRequest
                {
                    RefType = (int)BackOfficeReferenceTypeEnum.MailDraft,
                    RefId = mailDraft.Id,
                    Format = "text",
                    InsertMode = (int)SaveDocumentRequest.SaveDocumentInsertModeEnum.InsertNewRow,
                    RequestStream = bodyStream,
                }, "POST");
            }

            var electronicInvoices = new List<ElectronicInvoice>();
            if (invoiceFormat != 1)
            {
                // Electronic files are generated for all invoices in the group at once. That call
                // requires them all to belong to the first invoice's company.
                electronicInvoices = await Post(new AccountInvoiceElectronicFilesRequest
                {
                    CompanyId = firstInvoice.CompanyId,
                    Ids = invoices.Select(x => x.invoice.Id).ToList(),
                });
            }

            foreach (var invoice in invoices)
            {
                if (invoiceFormat != 2)
                {
                    // The report parameter must be set to this invoice before the attach request,
                    // because the attach request names only the draft and the report.
                    var parameterValuesRequest = new ReportParameterValuesUpdateRequest { Id = 351 };
                    parameterValuesRequest.Add("FormCtlValueId1", invoice.invoice.Id.ToString());
                    await ResolveAsync<int>(parameterValuesRequest, "POST");

                    try
                    {
                        await ResolveAsync(new ReportToDraftAttachmentRequest { DraftId = mailDraft.Id, Id = 351 }, "POST");
                    }
                    catch (Exception e)
                    {
                        // A failed attachment stops the whole run, and the error names the
                        // invoice.
                        throw new WorkBookServerException(GetMessage(MessageEnum.DebtorInvoiceReportAttachmentFailed).Fmt(invoice.invoice.Id), e);
                    }
                }

                if (invoiceFormat != 1)
                {

                    // Single expects exactly one generated file per invoice. An empty file name
                    // means no attachment is added for that invoice.
                    var electronicInvoice = electronicInvoices.Single(x => x.Id == invoice.invoice.Id);
                    if (!string.IsNullOrEmpty(electronicInvoice.FileName))
                    {
                        // Try to get the Electronic invoice as a attachment
                        var httpResult = await Get(new AccountInvoiceElectronicFileRequest
                        {
                            CompanyId = invoice.invoice.CompanyId,
                            FileId = electronicInvoice.XMLId
                        });

                        long fileSize = 0;
                        await using (var eStream = new MemoryStream())
                        {
                            // The download result is written into a buffer and rewound, so the
                            // upload reads it from the start.
                            await httpResult.WriteToAsync(eStream);
                            eStream.Seek(0, SeekOrigin.Begin);
                            await ResolveAsync(new DocumentsFileUploadSimpleRequest
                            {
                                Id = maildraftStorageProviderId,
                                DirectoryPath = maildraftFolderName,
                                FileName = "{0}_{1}".Fmt(mailDraft.Id, electronicInvoice.FileName),
                                RequestStream = eStream,
                            }, "PUT");
                            // The length is read before the stream is disposed, and it is recorded
                            // as the attachment size.
                            fileSize = eStream.Length;
                        }

                        await ResolveAsync<MailAttachments>(new MailAttachments
                        {
                            DraftId = mailDraft.Id,
                            Name = electronicInvoice.FileName,
                            Type = electronicInvoice.FileName!.GetExtension().TrimStart('.'),
                            UploadDone = true,
                            Size = (int)fileSize
                        }, "PUT");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Gets a zip file with the list of invoices.
    /// </summary>
    /// <param name="request">The request object of the debtor invoice multi invoice list request.</param>
    /// <returns>The zip file with the requested invoices.</returns>
    public async Task<HttpResult> Get(DebtorInvoiceMultiInvoiceRequest request)
    {
        // With no scope and no finance check, ids are limited only by job access.
        request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds);

        using var mergeDocument = new PdfDocumentMerger();
        foreach (var invoiceId in request.InvoiceIds)
        {
            // The same report is rendered once per invoice. Its parameter is reset to each invoice
            // id before the download.
            var parameterValuesRequest = new ReportParameterValuesUpdateRequest { Id = 351 };
            parameterValuesRequest.Add("FormCtlValueId1", invoiceId.ToString());
            await ResolveAsync<int>(parameterValuesRequest, "POST");
            var reportDownloadRequest = new ReportDownloadRequest();
            reportDownloadRequest.ReportId = 351;

            await using var documentStream = await ResolveAsync<MemoryStream>(reportDownloadRequest, "POST");
            // The pages are appended in filtered-id order, and the result is a single PDF rather
            // than an archive.
            mergeDocument.AppendDocument(documentStream);
        }

        await using var destinationStream = new MemoryStream();
        // The merged document is saved into a buffer, and ToArray copies the bytes out before the
        // buffer is disposed.
        mergeDocument.Save(destinationStream);

        var result = new HttpResult(destinationStream.ToArray(), "application/pdf")
        {
            Headers = { { "Content-Disposition", "attachment; filename=\"Invoices.pdf\";" } }
        };
        return result;
    }

    private async Task<List<DebtorInvoiceManagement>> getDebtorInvoiceManagementsByIds(List<int> invoiceIds)
    {
        // Ids outside the user's job access are left out of the refreshed rows.
        var result = await Get(invoiceIds.Select(x => new DebtorInvoiceManagementRequest { Id = x }).ToArray());
        return result;
    }

    /// <summary>
    /// Filter out invoice ids based on application state.
    /// Example: Remove ids that does not have a jobid, remove ids that current user has no access to.
    /// </summary>
    /// <param name="invoiceIds">Invoice ids (or NULL) that will be filtered based on user context/ application state</param>
    /// <param name="scope">If a scope is provided then only ids in the invoice scope will be returned</param>
    /// <param name="financeAccess">if true, hit the database to see if the current used has access to the companies of the invoices</param>
    /// <param name="requireInvoiceNumber">If true then only invoices with a invoice number will be accepted</param>
    /// <returns>All invoice ids in parameter to this method, except those that fails the criteria</returns>
    private async Task<List<int>> filterInvoiceIds(List<int> invoiceIds, int? scope = null,
                bool? financeAccess = false, bool requireInvoiceNumber = false)
    {
        if (invoiceIds == null)
        {
            // A null list gives an empty result rather than an error.
            return new List<int>();
        }

        // Removes invoice ids that does not have a job
        var invoiceQuery = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");
        // Joining the job expression to the management rows drops invoices whose job the user
        // cannot see or that have no job.
        invoiceQuery.Join<Job, DebtorInvoiceManagement>((j, di) => j.JobID == di.JobId);
        invoiceQuery.WBIn<Job, DebtorInvoiceManagement>(x => x.Id, invoiceIds);

        if (financeAccess.HasValue && financeAccess.Value)
        {
            // The job's company must be one of the companies for which CheckAccessToFinance
            // reports access.
            invoiceQuery.WBIn(x => x.CompanyId, await CheckAccessToFinance(false));
        }

        if (requireInvoiceNumber)
        {
            invoiceQuery.Where<DebtorInvoiceManagement>(x => x.InvoiceNumber != null);
        }

        // The hash set removes duplicates, and its order need not follow the input. For example,
        // [5, 5, 7, 9], where 9 has no visible job, gives {5, 7}.
        var accessIds = (await Db.WBSelectAsync<Job, int>(invoiceQuery.Select<DebtorInvoiceManagement>(x => x.Id))).ToWBHashSet();

        if (scope != null)
        {
            // The scope ids come from the filter handler. Only ids present in both sets survive.
            var scopeIds = (await Post(new DebtorInvoiceManagementFilterRequest { Scope = scope.Value })).ToWBHashSet();
            accessIds = accessIds.Where(x => scopeIds.Contains(x)).ToWBHashSet();
        }

        return accessIds.ToList();
    }
}
