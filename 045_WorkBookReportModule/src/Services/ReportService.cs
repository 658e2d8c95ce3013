/*
 * Serves the report module's endpoints: it lists the reports the current user may open, issues
 * print tokens and single-download links, renders a report to PDF or another format, attaches a
 * rendered report to a mail draft, and manages watermarks, layouts and print and link logs. Report
 * visibility comes from one query in GetReportsForUser, which is keyed on the session's report
 * profile, language and release state. Get(ReportRequest) throws when a report is missing from
 * that list, and both token methods call it first. Rendering runs in a fixed order: DownloadReport
 * first obtains a token through Put(ReportTokenRequest) and then fetches the report page over
 * HTTP, and draft attachment builds on that download. Other services are reached through
 * ResolveAsync, and the database through the shared Db connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.Patching;
// using WorkBook.Report.DataAccess.Logic; (namespace held by no part)
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using ServiceStack.Web;
using System.Net.Http;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using ServiceStack.IO;
// using WorkBook.Report.Logic.News; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Shared.ServiceModel.Types;
using ImageHelper = FennoRel.Shared.Media.ImageHelper;

namespace WorkBook.Report.Module.Services
{
    [Authenticate]
    [RequiredRole("Employee")]
    public partial class ReportService : WorkBookService
    {
        #region Reports
        /// <summary>
        /// Returns every report the session's profile may open, with subreports included because
        /// GetReportsForUser is called with its default argument.
        /// </summary>
        public async Task<List<ReportVirtualizedVisualization>> Get(ReportsRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            return await GetReportsForUser();
        }

        /// <summary>
        /// Finds one report in the user's visible list rather than loading it directly, so this
        /// lookup also acts as the access check for the token methods below. An id that is positive
        /// but not in the list raises Info_NoAccessReport, with the id formatted into the message.
        /// </summary>
        public async Task<ReportVirtualizedVisualization> Get(ReportRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "ReportId must be larger then 0");

            var result = (await GetReportsForUser()).SingleOrDefault(x => x.Id == request.Id);

            if(result == null) {
                // The message text has a placeholder that Fmt fills with the requested id, so the
                // user sees which report was refused.
                throw new WorkBookMessageException(GetMessage(MessageEnum.Info_NoAccessReport).Fmt(request.Id), MessageEnum.Info_NoAccessReport);
                
            }

            return result;
        }

        /// <summary>
        /// Returns the subset of the user's visible reports whose ids appear among the request ids.
        /// Ids the user cannot see are silently dropped rather than raising an error. The result is
        /// a lazily evaluated LINQ query, and an empty array is rejected before any database call
        /// is made.
        /// </summary>
        public async Task<object> Get(ReportRequest[] requests)
        {
            if (requests == null) throw new ArgumentNullException("request");
            if (requests.Length == 0) throw new ArgumentException("must be more then one requests");

            return (await GetReportsForUser())
                .Where(x => requests.Select(r => r.Id).Contains(x.Id));
        }

        /// <summary>
        /// Issues a one-time print token for a report. Callers use the returned Guid string in
        /// place of a session when they fetch the report page, as DownloadReport does.
        /// </summary>
        public async Task<string> Put(ReportTokenRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "ReportId must be larger then 0");

            // the 'Get' method is used to check the access to a certain report
            var report = await Get(new ReportRequest { Id = request.Id });
            if (report == null)
                throw HttpError.Forbidden("You do not have access to this report");

            // retreive the parameters for the report
            var reportParameters = ReportParameterService.GetOrCreateReportParameterDataForUser(this.Db, request.Id, UserSession.UserId);

            // create the security token for this print and save it to the database
            var tokenId = Guid.NewGuid();
            // The token row links the token Guid to the parameter row id (TokenValue1) and the
            // session user name (TokenValue2). The print side can then recover both from the token
            // alone.
            await Db.InsertAsync(new OneTimeToken
            {
                TokenId = tokenId,
                TokenType = (int)TokenType.ReportPrint,
                // TokenValue1 contains the reportParameters id for this report
                TokenValue1 = reportParameters.Id.ToString(),
                TokenValue2 = UserSession.UserName,
            });
            // The Guid is returned as a string so the caller can put it straight into a query
            // string.
            return tokenId.ToString();
        }

        /// <summary>
        /// Creates a report link that needs no login and allows a single download, passing the
        /// request's own key/value entries along as the report parameters. The request is read as a
        /// dictionary, so the id may arrive only as a string key.
        /// </summary>
        public async Task<string> Put(ReportTokenWithoutUserIdRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            // When the id arrives as a dictionary entry, that entry overrides the typed property.
            // Text that does not parse leaves id at 0, which the range check below then rejects.
            if (request.ContainsKey(nameof(request.Id)))
            {
                int.TryParse(request[nameof(request.Id)], out var id);
                request.Id = id;
            }
            if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "ReportId must be larger then 0");

            // the 'Get' method is used to check the access to a certain report
            var report = await Get(new ReportRequest { Id = request.Id });
            if (report == null)
                throw HttpError.Forbidden("You do not have access to this report");

            // Link creation is delegated to the ReportLinkCreateFromData POST handler.
            // MaxDownloads = 1 together with LoginRequired = false gives a link that works once
            // without authentication.
            var link = await ResolveAsync(new ReportLinkCreateFromData()
            {
                LoginRequired = false,
                MaxDownloads = 1,
                ReportId = request.Id,
                Description = "Created by " + nameof(ReportTokenWithoutUserIdRequest),
                ReportParameters = request
            }, "POST");
            // Only the new link's id is returned; the caller builds the download address from it.
            return link.Id.ToString();
        }

        /// <summary>
        /// Runs one of three SQL queries, chosen by the session's ReleaseState. Each query returns
        /// active reports that the user's report profile grants (HasAccess = 1), with the group
        /// name taken from enum list 35 in the interface language. Rows are ordered by group sort
        /// index, then report SortIndex (a null sorts as 99999, i.e. last), then translated
        /// caption. Enum values are built into the SQL text as integers, while user-dependent
        /// values are bound as parameters.
        /// </summary>
        private async Task<List<ReportVirtualizedVisualization>> GetReportsForUser(bool includeSubreports = true)
        {
            // Released-only users see Finished reports only. This is the sole branch that applies
            // includeSubreports; the other two queries return subreports whatever the argument is.
            if(UserSession.ReleaseState == ReleaseStateEnum.ReleasedOnly)
            { 
                // DisplayName uses the translated caption when a LanguageLayer entry exists for
                // the interface LCID, otherwise RepCaption, and the id is appended in parentheses.
                // For example, caption "Invoice" with RepId 12 gives "Invoice (12)".
                var result = await Db.SelectAsync<ReportVirtualizedVisualization>(@"SELECT	r.RepId as Id, 
                                                                r.RepName as Name,
                                                                ISNULL(l.LangText, r.RepCaption) + ' (' + CONVERT(nvarchar, r.RepId) + ')' as DisplayName,
                                                                r.RepGrpId as GroupId,
                                                                g.EnumDesc as GroupName,
                                                                r.MultiCurrencySupport AS CurrencyEnabled,
                                                                r.EnableLayoutOption AS LayoutEnabled,
                                                                r.EnableLanguageOption AS LanguageEnabled,
                                                                r.EnableWatermarkOption AS WatermarkEnabled
                                                        FROM    Rep as r
                                                                INNER JOIN RepProfileDtl ON RepProfileDtl.RepId = r.RepId AND RepProfileDtl.RepProfileId = @RepProfileId AND RepProfileDtl.HasAccess = 1
                                                                INNER JOIN dbo.GetEnumList(35, @LCID) as g on r.RepGrpId = g.EnumVal
                                                                INNER JOIN wbEnum on wbEnum.EnumVal = r.RepGrpId and wbEnum.EnumHdrId = 35
                                                                LEFT JOIN LanguageLayer AS ll
                                                                            ON ll.ObjectId = r.RepId
                                                                            AND ll.ObjectType = " + (int)LanguageLayerObjectType.Report + @"
                                                                LEFT JOIN LanguageLayerLookup as l
                                                                on ll.LangLayerId = l.LangLayerId
                                                                AND l.LCID = @lcid
                                                        WHERE r.DevStatus = " + (int)ReportDevelopmentStatus.Finished + @"
                                                        AND r.IsActive = 1
                                                        AND (r.IsSubreport = 0 OR @IncludeSubreports = 1)
                                                        ORDER BY wbEnum.SortIndex, ISNULL(r.SortIndex,99999), l.LangText, g.EnumVal",
                    new { RepProfileId = UserSession.ReportProfileId, LCID = UserSession.InterfaceLCID, IncludeSubreports = includeSubreports });

                // The list is returned as stored; no filtering happens in memory.
                return result;
            }else if(UserSession.ReleaseState == ReleaseStateEnum.StagingOnly)
            {
                // Staging users also see reports in FinalCorrection and FinishedButNotTested,
                // alongside Finished.
                var result = await Db.SelectAsync<ReportVirtualizedVisualization>($@"SELECT	r.RepId as Id, 
                                                                r.RepName as Name,
                                                                ISNULL(l.LangText, r.RepCaption) + ' (' + CONVERT(nvarchar, r.RepId) + ')' as DisplayName,
                                                                r.RepGrpId as GroupId,
                                                                g.EnumDesc as GroupName,
                                                                r.MultiCurrencySupport AS CurrencyEnabled,
                                                                r.EnableLayoutOption AS LayoutEnabled,
                                                                r.EnableLanguageOption AS LanguageEnabled,
                                                                r.EnableWatermarkOption AS WatermarkEnabled
                                                        FROM    Rep as r
                                                                INNER JOIN RepProfileDtl ON RepProfileDtl.RepId = r.RepId AND RepProfileDtl.RepProfileId = @RepProfileId AND RepProfileDtl.HasAccess = 1
                                                                INNER JOIN dbo.GetEnumList(35, @lcid) as g on r.RepGrpId = g.EnumVal
                                                                INNER JOIN wbEnum on wbEnum.EnumVal = r.RepGrpId and wbEnum.EnumHdrId = 35
                                                                LEFT JOIN LanguageLayer AS ll
                                                                            ON ll.ObjectId = r.RepId
                                                                            AND ll.ObjectType = {(int)LanguageLayerObjectType.Report}
                                                                LEFT JOIN LanguageLayerLookup as l
                                                                on ll.LangLayerId = l.LangLayerId
                                                                AND l.LCID = @lcid
                                                        WHERE r.IsActive = 1
                                                            AND (r.DevStatus = {(int)ReportDevelopmentStatus.Finished} OR r.DevStatus = {(int)ReportDevelopmentStatus.FinalCorrection} or r.DevStatus = {(int)ReportDevelopmentStatus.FinishedButNotTested})
                                                        ORDER BY wbEnum.SortIndex, ISNULL(r.SortIndex,99999), l.LangText, g.EnumVal",
                        new { RepProfileId = UserSession.ReportProfileId, LCID = UserSession.InterfaceLCID });

                // This result has the same shape as the released-only one, so callers cannot tell
                // which branch produced it.
                return result;
            } else
            {
                // The fallback branch shows every report whose DevStatus (null counted as 0) is
                // below Cancelled. It also appends the status to the display name: report 12 with
                // DevStatus 3 shows as "Invoice (12) <D3>".
                var result = await Db.SelectAsync<ReportVirtualizedVisualization>($@"SELECT    r.RepId as Id, 
                                                                r.RepName as Name,
                                                                ISNULL(l.LangText, r.RepCaption) + ' (' + CONVERT(nvarchar, r.RepId) + ')' + ' <D' + CAST(isnull(DevStatus,0) AS NVARCHAR(11)) + '>' as DisplayName,
                                                                r.RepGrpId as GroupId,
                                                                g.EnumDesc as GroupName,
                                                                r.MultiCurrencySupport AS CurrencyEnabled,
                                                                r.EnableLayoutOption AS LayoutEnabled,
                                                                r.EnableLanguageOption AS LanguageEnabled,
                                                                r.EnableWatermarkOption AS WatermarkEnabled
                                                        FROM    Rep as r
                                                                INNER JOIN RepProfileDtl ON RepProfileDtl.RepId = r.RepId AND RepProfileDtl.RepProfileId = @RepProfileId AND RepProfileDtl.HasAccess = 1
                                                                INNER JOIN dbo.GetEnumList(35, @lcid) as g
                                                                    on r.RepGrpId = g.EnumVal
                                                                INNER JOIN wbEnum on wbEnum.EnumVal = r.RepGrpId and wbEnum.EnumHdrId = 35
                                                                LEFT JOIN LanguageLayer AS ll
                                                                            ON ll.ObjectId = r.RepId
                                                                            AND ll.ObjectType = " + (int)LanguageLayerObjectType.Report + @"
                                                                LEFT JOIN LanguageLayerLookup as l
                                                                    on ll.LangLayerId = l.LangLayerId
                                                                    AND l.LCID = @lcid
                                                        WHERE r.IsActive = 1
                                                        AND	ISNULL(r.DevStatus,0)<" + (int)ReportDevelopmentStatus.Cancelled + @"
                                                        ORDER BY wbEnum.SortIndex, ISNULL(r.SortIndex,99999), l.LangText, g.EnumVal",
                    new { RepProfileId = UserSession.ReportProfileId, LCID = UserSession.InterfaceLCID });

                // For these users the "<D..>" suffix is part of DisplayName, so any code that
                // matches on DisplayName will see it.
                return result;
            }
         }

        /// <summary>
        /// Returns all report profiles ordered by name; the request carries no filter.
        /// </summary>
        public async Task<List<ReportProfile>> Get(ReportProfilesRequest request)
        {
            var result = Db.From<ReportProfile>();
            result.OrderBy(x => x.ReportProfileName);

            return await Db.SelectAsync(result);
        }

        /// <summary>
        /// Renders a report and stores it as an attachment on a mail draft. The download runs
        /// first, and its token step calls GetOrCreateReportParameterDataForUser for the same
        /// report and user, so the parameter row read next belongs to this print. For invoice
        /// reports, voucher attachments are added before the report itself is uploaded and
        /// registered.
        /// </summary>
        public async Task Post(ReportToDraftAttachmentRequest request)
        {
            // set default format to PDF
            if (string.IsNullOrEmpty(request.Format)) request.Format = "PDF";

            // download the report
            using (var reportStream = await DownloadReport(request.Id, request.Format))
            {
                // SingleAsync expects one parameter row per report and user, and its
                // DisplayFilename becomes the attachment name.
                var reportParameters = await Db.SingleAsync(
                    Db.From<ReportParameterData>()
                    .Where(x => x.ReportId == request.Id && x.UserId == this.UserSession.UserId));

                // The storage provider and folder come from system variables, so every draft
                // attachment lands in one shared location.
                int attachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailResolvers_AttachmentStorageProvider);
                string attachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailResolvers_AttachmentSaveInternalPath);
                // The draft's existing attachments are loaded so the new name can be made unique
                // within that draft.
                var mailAttachments = await ResolveAsync<List<MailAttachments>>(new MailAttachmentsRequest { DraftId = request.DraftId });
                var fileName = reportParameters.DisplayFilename + "." + request.Format;
                int counter = 1;

                // Adds a counter until the name is free; the comparison is exact and
                // case-sensitive. For example, with DisplayFilename "Invoice" and format "PDF", an
                // existing "Invoice.PDF" gives "Invoice(1).PDF", and if that also exists,
                // "Invoice(2).PDF".
                while (mailAttachments.Any(x => x.Name == fileName))
                {
                    // GetFileNameWithoutExtension strips the format just appended, so each retry
                    // rebuilds from the same base and only the counter changes. The counter is
                    // read before it is incremented.
                    fileName = Path.GetFileNameWithoutExtension(reportParameters.DisplayFilename + "." + request.Format)
                        + "(" + counter++ + ")"
                        + "." + request.Format;
                }

                // The stored file carries the draft id as a prefix (draft 42 gives
                // "42_Invoice.PDF"), keeping equal names from different drafts apart in the shared
                // folder. The draft itself sees only the unprefixed name.
                string attachmentFileName = "{0}_{1}".Fmt(request.DraftId, fileName);

                // INVOICE: Reports Proforma and invoice -> partial invoice voucher
                if (new int[]{ (int)ReportEnum.ProForma, (int)ReportEnum.Invoice }.Contains(request.Id) && reportParameters.FormCtlValueId1.HasValue)
                {
                    // For the ProForma and Invoice reports, FormCtlValueId1 from the parameter row
                    // is used as the invoice id.
                    await HandlePartialInvoiceAttachments(request.DraftId, reportParameters.FormCtlValueId1.Value, attachmentStorageProviderId, attachmentFolder);
                }

                // The rendered stream is uploaded under the prefixed name. The attachment record
                // below takes its size from the same stream's Length.
                await ResolveAsync(new DocumentsFileUploadSimpleRequest()
                {
                    Id = attachmentStorageProviderId,
                    DirectoryPath = attachmentFolder,
                    FileName = attachmentFileName,
                    RequestStream = reportStream
                }, Verbs.Put);

                // If registering the attachment fails, the uploaded file is deleted so that no
                // orphan file is left. The exception is then passed on to the caller.
                try
                {
                    // Registering the attachment makes the uploaded file visible on the draft
                    // under its unprefixed name.
                    await ResolveAsync(new MailAttachments
                    {
                        DraftId = request.DraftId,
                        Name = fileName,
                        Size = (int)reportStream.Length,
                        Type = "pdf/application",
                        UploadDone = true
                    }, Verbs.Put);
                }
                catch
                {
                    //Remove the report that was attached to the mail
                    await ResolveAsync<HttpResult>(new DocumentsFileRequest
                    {
                        Id = attachmentStorageProviderId,
                        DirectoryPath = attachmentFolder,
                        FileName = attachmentFileName
                    }, Verbs.Delete);
                    // The bare throw keeps the original exception and stack trace for the caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds the supplier vouchers tied to a pro forma invoice to the draft, but only when the
        /// invoice asks for them as separate files or as one zip. Both modes swallow their errors,
        /// so a voucher problem never stops the report attachment that follows.
        /// </summary>
        private async Task HandlePartialInvoiceAttachments(int draftId, int invoiceId, int attachmentStorageProviderId, string attachmentFolder)
        {
            // The invoice is resolved through the invoice service; a null result or any type other
            // than ProForma ends the method without doing anything.
            var invoice = await ResolveAsync<Invoice>(new InvoiceRequest() { Id = invoiceId });

            if (invoice != null && invoice.TypeId == (int)InvoiceTypeEnum.ProForma)
            {
                // Any other IncludeVouchers setting adds nothing.
                if (new List<int> { (int)PartialInvoiceIncludeVouchersEnum.SeparateFile, (int)PartialInvoiceIncludeVouchersEnum.SeperateZipFile }.Contains(invoice.IncludeVouchers))
                {
                    // Walks from creditor invoice through its details to the partial-invoice rows
                    // of type FixedExpense that belong to this invoice. Only companies with an
                    // archive path and storage provider, and only vouchers with a file name, are
                    // kept, because those are needed to locate each file.
                    var sq = Db.From<CreditorInvoice>();
                    sq.Join<Company>((ci, c) => ci.CompanyId == c.Id);
                    sq.Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.VoucherNumber == cid.VoucherNumber && ci.CompanyId == cid.CompanyId);
                    // ReferenceId on the partial-invoice row points at the creditor invoice
                    // detail; the expenditure type restricts the match to fixed expenses.
                    sq.Join<CreditorInvoiceDetail, InvoicePartialInvoice>((cid, ipi) => cid.Id == ipi.ReferenceId && ipi.ExpenditureType == (int)PartialInvoiceExpenditureTypeEnum.FixedExpense);
                    sq.Join<InvoicePartialInvoice, Invoice>((ipi, i) => ipi.InvoiceId == i.Id);
                    sq.Where<Company>(x => x.VoucherFileArchivePath != null && x.VoucherFileArchivePathStorageProviderId != null);
                    sq.Where<Invoice>(x => x.Id == invoiceId);
                    sq.Where<CreditorInvoice>(x => x.VoucherFileName != null);
                    // Only three fields are projected, and they are read back through dynamic as
                    // file.VoucherFileArchivePath, file.VoucherFileArchivePathStorageProviderId
                    // and file.VoucherFileName.
                    sq.Select<CreditorInvoice, Company>((ci, c) => new { c.VoucherFileArchivePath, c.VoucherFileArchivePathStorageProviderId, ci.VoucherFileName });

                    // The dynamic rows mean a mismatch in the projected names shows up only at
                    // runtime.
                    var files = await Db.WBSelectAsync<CreditorInvoice, dynamic>(sq);
                    if (files.Count > 0)
                    {
                        switch (invoice.IncludeVouchers)
                        {
                            // Each voucher is copied separately, so a failure on one file skips
                            // only that file.
                            case (int)PartialInvoiceIncludeVouchersEnum.SeparateFile:
                                foreach (var file in files)
                                {
                                    try
                                    {
                                        // The "COPY" verb copies the archived file into the
                                        // attachment folder on the attachment provider under a
                                        // "draftId_" prefix, following the same naming rule as the
                                        // report file.
                                        await ResolveAsync(new DocumentsFileModifyRequest()
                                        {
                                            Id = file.VoucherFileArchivePathStorageProviderId,
                                            DirectoryPath = file.VoucherFileArchivePath,
                                            FileName = file.VoucherFileName,
                                            Destination = attachmentFolder + "/" + draftId + "_" + file.VoucherFileName,
                                            DestinationProviderId = attachmentStorageProviderId
                                        }, "COPY");

                                        var d = new DocumentsFileRequest();
                                        d.Id = attachmentStorageProviderId;
                                        d.FileName = draftId + "_" + file.VoucherFileName;
                                        d.DirectoryPath = attachmentFolder;

                                        // A HEAD request to the copied file supplies its size
                                        // through Content-Length. A missing or unparsable header
                                        // leaves the size at 0.
                                        var result = await ResolveAsync<HttpResult>(d, Verbs.Head);
                                        var size = 0;
                                        int.TryParse(result.Headers["Content-Length"], out size);

                                        // The attachment is registered under the plain voucher
                                        // file name, without the draft prefix.
                                        await ResolveAsync<MailAttachments>(new MailAttachments
                                        {
                                            DraftId = draftId,
                                            Name = file.VoucherFileName,
                                            Size = size,
                                            Type = "pdf/application",
                                            UploadDone = true,
                                        }, Verbs.Put);
                                    }
                                    catch
                                    {
                                        // IGNORE
                                    }
                                }
                                break;
                            // All vouchers go into one zip, so a failure anywhere in this block
                            // adds no voucher at all.
                            case (int)PartialInvoiceIncludeVouchersEnum.SeperateZipFile:

                                try
                                {
                                    // Building the zip takes two steps: the PUT returns a token
                                    // for a zip of the listed files, and the token is then
                                    // exchanged for the zip stream.
                                    var token = await ResolveAsync<string>(new DocumentsZipRequest()
                                    {
                                        Files = files.Select(x => new DocumentsZipRequest.FileInfo()
                                        {
                                            Id = x.VoucherFileArchivePathStorageProviderId,
                                            FilePath = DocumentStaticMethods.PathCombine(x.VoucherFileArchivePath, x.VoucherFileName)
                                        }).ToList()
                                    }, Verbs.Put);

                                    var stream = await ResolveAsync<IStreamWriter>(new DocumentsDownloadZipRequest()
                                    {
                                        Token = token
                                    });

                                    // The zip is buffered in memory so it can be uploaded and so
                                    // its length is known.
                                    using (var ms = new MemoryStream())
                                    {
                                        stream.WriteTo(ms);
                                        // Rewinding is needed because WriteTo leaves the position
                                        // at the end, and an upload from there would read nothing.
                                        ms.Seek(0, System.IO.SeekOrigin.Begin);

                                        // For draft 42 and invoice 1001 the zip is stored as
                                        // "42_1001.zip" and shown on the draft as "1001.zip".
                                        await ResolveAsync(new DocumentsFileUploadSimpleRequest()
                                        {
                                            Id = attachmentStorageProviderId,
                                            DirectoryPath = attachmentFolder,
                                            FileName = draftId + "_" + invoiceId + ".zip",
                                            RequestStream = ms
                                        }, Verbs.Put);

                                        await ResolveAsync<MailAttachments>(new MailAttachments
                                        {
                                            DraftId = draftId,
                                            Name = invoiceId + ".zip",
                                            Size = (int)ms.Length,
                                            Type = "application/zip",
                                            UploadDone = true,
                                        }, Verbs.Put);
                                    }
                                }
                                catch
                                {
                                    // IGNORE
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always renders as PDF and returns the in-memory stream from DownloadReport.
        /// </summary>
        public async Task<object> Post(ReportDownloadRequest request)
        {
            return await DownloadReport(request.ReportId, "PDF");
        }

        /// <summary>
        /// Renders a report by fetching the report web page with a fresh one-time token and returns
        /// the whole response as a MemoryStream. The format check ignores case; a null or unlisted
        /// format raises ArgumentException before any token is created.
        /// </summary>
        private async Task<MemoryStream> DownloadReport(int reportId, string format = "PDF")
        {
            if (!new string[] { "pdf", "xlsx", "xls", "rtf", "csv", "txt" }.Contains(format?.ToLower()))
                throw new ArgumentException("Format must be either: pdf, xlsx, xls, csv, txt or rtf", nameof(format));

            // Create a token to download the report and get the token
            string token = await ResolveAsync<string>(new ReportTokenRequest { Id = reportId }, Verbs.Put);

            // Base the url on the system variable
            string baseUrl = new System.Uri(new System.Uri(base.GetSystemVariable<string>(SystemVariableEnum.WorkBookUrl)), "report").AbsoluteUri;
            string url;
            // The spreadsheet and text formats go to the export handler with a header row
            // requested; pdf and rtf go to the document page. The format is passed in the casing
            // the caller used.
            if (format.ToLower() == "xlsx" || format.ToLower() == "xls" || format.ToLower() == "csv" || format.ToLower() == "txt")
            {
                url = baseUrl.CombineWith($"/Export.ashx?token={token}&header=1&format={format}");
            }
            else
            {
                url = baseUrl.CombineWith($"/Document.aspx?token={token}&format={format}");
            }

            try
            {
                // The whole report is downloaded synchronously into memory before the stream is
                // returned.
                return new MemoryStream(url.GetBytesFromUrl());
            }
            catch (Exception ex) when (ex.IsBadRequest())
            {
                // The report endpoint's bad-request response is turned into the Empty_Report
                // message; other errors are passed on unchanged.
                throw new WorkBookMessageException(GetMessage(MessageEnum.Empty_Report), MessageEnum.Empty_Report);
            }
        }
        #endregion

        #region ReportWatermark
        /// <summary>
        /// Loads one watermark by primary key, including its image data.
        /// </summary>
        public async Task<ReportWatermark> Get(ReportWatermarkRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), "Id must be larger then 0");

            return await Db.SingleByIdAsync<ReportWatermark>(request.Id);
        }

        /// <summary>
        /// Lists watermarks ordered by name. With a CompanyId, it returns that company's watermarks
        /// plus the generic ones (null company); without one, it returns every watermark.
        /// </summary>
        public async Task<List<ReportWatermark>> Get(ReportWatermarksRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.CompanyId != null) if (request.CompanyId <= 0) throw new ArgumentOutOfRangeException(nameof(request.CompanyId), "CompanyId must be larger then 0");

            var query = Db.From<ReportWatermark>();
            // return all watermarks from a company and the generic ones
            if (request.CompanyId != null) query.Where(x => x.CompanyId == null || x.CompanyId == request.CompanyId);

            // if the request does not include the image then select only these fields
            if (!request.IncludeImage)
                query.Select(x => new { x.Id, x.Name, x.SizeMode, x.HorizontalAlignment, x.VerticalAlignment, x.Tiling, x.Transparency, x.InFront });

            query.OrderBy(x => x.Name);
            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Creates a watermark. The image can come from the body or, when the body has none, from
        /// the first uploaded file. The image is validated and empty alignment fields are defaulted
        /// before the insert.
        /// </summary>
        public async Task<object> Put(ReportWatermark request)
        {
            if (request.ImageData == null) request.ImageData = Request.Files.FirstOrDefault()?.InputStream?.ToBytes();

            ValidateImage(request.ImageData);
            SetWatermarkAlignment(request);

            // selectIdentity returns the new identity, which is written back so the caller
            // receives the stored id.
            request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);
            return request;
        }

        /// <summary>
        /// Checks run in a fixed order: size first, so a null or empty array never reaches
        /// ImageHelper, then format, then pixel dimensions. An empty image raises
        /// ArgumentException, and a wrong format or size raises Validation_ImageNotInNormalFormats.
        /// </summary>
        private void ValidateImage(byte[] image)
        {
            if (ValidateImageSize(image) == false)
                throw new ArgumentException("You must upload an image that is larger in size than 0");

            // The || short-circuits, so dimensions are read only from images that passed the
            // format check.
            if (ValidateImageFormat(image) == false || ValidateImageDimensions(image) == false)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_ImageNotInNormalFormats), MessageEnum.Validation_ImageNotInNormalFormats);
        }

        private static bool ValidateImageSize(byte[] image)
        {
            if (image == null || image.Length == 0) return false;
            return true;
        }

        /// <summary>
        /// Only JPEG and PNG are accepted, judged from the bytes rather than from a file name.
        /// </summary>
        private static bool ValidateImageFormat(byte[] image)
        {
            return ImageHelper.ValidateImageByBytes(image, new[] { ImageHelper.ImageFormat.jpeg, ImageHelper.ImageFormat.png });
        }

        /// <summary>
        /// The image must match one of two exact pixel sizes, in either orientation; anything else,
        /// such as 2480 x 3500, is rejected.
        /// </summary>
        private bool ValidateImageDimensions(byte[] imageData)
        {
            var (width, height) = ImageHelper.GetImageDimensions(imageData);
            return IsA4(width, height) || IsLetter(width, height);
        }

        /// <summary>
        /// Width and height must match exactly, portrait or landscape; there is no tolerance.
        /// </summary>
        private static bool IsLetter(uint width, uint height)
        {
            return (width == 2550 && height == 3300) ||
                   (width == 3300 && height == 2550);
        }

        /// <summary>
        /// The same exact-match rule as IsLetter, with different pixel sizes.
        /// </summary>
        private static bool IsA4(uint width, uint height)
        {
            return (width == 2480 && height == 3508) ||
                   (width == 3508 && height == 2480);
        }

        /// <summary>
        /// Each None value is replaced by a default (Fill, Center, Center); values that were set
        /// are kept.
        /// </summary>
        private static void SetWatermarkAlignment(ReportWatermark request)
        {
            request.SizeMode = request.SizeMode != WatermarkSizeMode.None ? request.SizeMode : WatermarkSizeMode.Fill;
            request.HorizontalAlignment = request.HorizontalAlignment != WatermarkHorizontalAlignment.None ? request.HorizontalAlignment : WatermarkHorizontalAlignment.Center;
            request.VerticalAlignment = request.VerticalAlignment != WatermarkVerticalAlignment.None ? request.VerticalAlignment : WatermarkVerticalAlignment.Center;
        }

        /// <summary>
        /// Sends the image as a file download, using the watermark name as the file name. An
        /// unknown id raises Info_NoWatermarkFound.
        /// </summary>
        public async Task<object> Get(ReportWatermarkDownloadRequest request)
        {
            ReportWatermark watermarkData = await Db.SingleAsync<ReportWatermark>(x => x.Id == request.Id);
            if (watermarkData != null)
            {
                // The name is URL-path-encoded so spaces and other special characters survive in
                // the header.
                this.Response.AddHeader("Content-Disposition", "attachment; filename=\"{0}\"".Fmt(System.Web.HttpUtility.UrlPathEncode(watermarkData.Name)));
                return new HttpResult(watermarkData.ImageData, "application/octet-stream");
            }

            throw new WorkBookMessageException(GetMessage(MessageEnum.Info_NoWatermarkFound));
        }

        /// <summary>
        /// Updates an existing watermark. As with Put, the image may come from the first uploaded
        /// file when the body has none, and an image is required.
        /// </summary>
        public async Task<object> Post(ReportWatermark request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), "Id must be larger than 0");

            if (request.ImageData == null)
            {
                var httpFile = Request.Files.FirstOrDefault();
                if (httpFile != null) request.ImageData = httpFile.InputStream.ToBytes();
            }

            if (request.ImageData == null || request.ImageData.Length == 0)
                throw new ArgumentNullException(nameof(request.ImageData), "You must upload an image that is larger in size than 0");

            if (ValidateImageDimensions(request.ImageData) == false)
                throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_ImageNotInNormalFormats), MessageEnum.Validation_ImageNotInNormalFormats);

            // UpdateAsync writes the whole object as sent, including ImageData and the alignment
            // fields.
            await Db.UpdateAsync(request);

            return request;
        }

        /// <summary>
        /// Applies a partial update through the shared patch mechanism. Only the fields named in
        /// the patch change.
        /// </summary>
        public async Task<ReportWatermark> Patch(ReportWatermarkPatchRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            return await (await this.PatchObject<ReportWatermark>(_userSessionProvider, request.Patch)).Execute();
        }

        /// <summary>
        /// Deletes a watermark unless it is referenced as a default watermark, in which case
        /// Validation_CantDeleteDefaultWatermark is raised and nothing changes.
        /// </summary>
        public async Task Delete(ReportWatermark request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), "Id must be larger then 0");

            var defaultWatermark = Db.From<ReportDefaultWatermarks>();
            defaultWatermark.Where(x => x.WatermarkId == request.Id);

            if (await Db.ExistsAsync(defaultWatermark))
                throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_CantDeleteDefaultWatermark), MessageEnum.Validation_CantDeleteDefaultWatermark);


            // Both steps share one transaction: price quote settings that point at the watermark
            // are cleared, then the watermark is deleted. Either both happen or neither does, so
            // no setting is left pointing at a deleted row.
            await this.CreateTransactionAsync(async () =>
            {
                // UpdateOnlyFieldsAsync sets only ReportWatermarkId to null, on every row that
                // matches the id.
                await Db.UpdateOnlyFieldsAsync(new PriceQuoteDisplaySetting { ReportWatermarkId = null }, x => x.ReportWatermarkId, x => x.ReportWatermarkId == request.Id);
                await Db.DeleteByIdAsync<ReportWatermark>(request.Id);
            });


        }
        #endregion

        #region Report layout

        /// <summary>
        /// Loads one report layout by primary key.
        /// </summary>
        public async Task<ReportLayout> Get(ReportLayoutRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), "Id must be larger then 0");

            return await Db.SingleByIdAsync<ReportLayout>(request.Id);
        }

        /// <summary>
        /// Lists layouts for one report or for several. When both ReportId and ReportIds are given,
        /// ReportId wins and the list is ignored. Results are ordered by Active, then Name.
        /// </summary>
        public async Task<List<ReportLayout>> Get(ReportLayoutsRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.ReportId == null && request.ReportIds == null) throw new ArgumentOutOfRangeException(nameof(request.ReportId), "ReportId must be larger then 0");

            var query = Db.From<ReportLayout>();

            var reportIds = new List<int>();
            if (request.ReportId != null) reportIds.Add((int)request.ReportId);
            else if (request.ReportIds != null && request.ReportIds.Count > 0) reportIds.AddRange(request.ReportIds);
            // WBIn limits the rows to layouts whose ReportId is in the collected list.
            query.WBIn(x => x.ReportId, reportIds);

            if (request.CompanyId != null) if (request.CompanyId <= 0) throw new ArgumentOutOfRangeException(nameof(request.CompanyId), "CompanyId must be larger then 0");

            query.OrderBy(x => x.Active).ThenBy(x => x.Name);
            // A company filter returns that company's layouts plus the generic ones, as the
            // watermark list does.
            if (request.CompanyId != null) query.Where(x => x.CompanyId == null || x.CompanyId == request.CompanyId);

            return await Db.SelectAsync(query);
        }
        #endregion

        #region Report Logs

        /// <summary>
        /// Besides the class-level Employee role, every log endpoint also requires role "1".
        /// </summary>
        [RequiredRole("1")]
        public async Task<ReportPrintLog> Get(ReportPrintLogRequest request)
        {
            return await Db.SingleByIdAsync<ReportPrintLog>(request.Id);
        }

        [RequiredRole("1")]
        public async Task<List<ReportPrintLog>> Get(ReportPrintLogsRequest request)
        {
            // Every filter is optional and they combine with AND. The print date range is
            // inclusive at both ends and is applied to PrintStart.
            var query = Db.From<ReportPrintLog>();

            if (request.ReportIds != null && request.ReportIds.Count > 0) query.WBIn(x => x.ReportId, request.ReportIds);
            if (request.UserIds != null && request.UserIds.Count > 0) query.WBIn(x => x.UserId, request.UserIds);
            if (request.Automatic.HasValue) query.Where(x => x.AutomaticPrint == request.Automatic);
            if (request.Completed.HasValue) query.Where(x => x.Completed == request.Completed);
            if (request.PrintDateFrom.HasValue) query.Where(x => x.PrintStart >= request.PrintDateFrom);
            if (request.PrintDateTo.HasValue) query.Where(x => x.PrintStart <= request.PrintDateTo);

            // With no filters set, the whole print log table is returned.
            return await Db.WBSelectAsync(query);
        }

        [RequiredRole("1")]
        public async Task<ReportLinkLogVisualization> Get(ReportLinkLogVisualizationRequest request)
        {
            // Starts from the shared link-log query and narrows it to a single log id.
            // SingleOrDefault gives null when no row matches.
            var query = getReportLinkLogVisualizationExpression();
            query.Where(x => x.Id == request.Id);
            var result = await Db.WBSelectAsync<ReportLinkLog, ReportLinkLogVisualization>(query);
            var visualization = result.SingleOrDefault();

            if (visualization != null)
            {
                // The country lookup service takes a set of addresses and returns a dictionary
                // keyed by address.
                var ipAddresses = await this.ResolveAsync<Dictionary<string, string>>(new CountriesFromIPAddressesRequest()
                {
                    IPAddresses = new HashSet<string>() { visualization.IPAddress }
                });

                // A null address is looked up as the empty string.
                visualization.Country = ipAddresses[visualization.IPAddress ?? ""];
            }

            return visualization;
        }

        [RequiredRole("1")]
        public async Task<List<ReportLinkLogVisualization>> Get(ReportLinkLogsVisualizationRequest request)
        {
            // Same joined query as the single-item endpoint. The report filter applies to
            // ReportLink.ReportId, because a log row reaches its report only through the link.
            var query = getReportLinkLogVisualizationExpression();

            if (request.ReportIds != null && request.ReportIds.Count > 0) query.WBIn<ReportLinkLog, ReportLink>(x => x.ReportId, request.ReportIds);
            if (request.UserIds != null && request.UserIds.Count > 0) query.WBIn<ReportLinkLog>(x => x.UserId, request.UserIds);
            // The date range is inclusive and applied to the log's Date.
            if (request.PrintDateFrom.HasValue) query.Where(x => x.Date >= request.PrintDateFrom);
            if (request.PrintDateTo.HasValue) query.Where(x => x.Date <= request.PrintDateTo);

            var data = await Db.WBSelectAsync<ReportLinkLog, ReportLinkLogVisualization>(query);

            if (data.Count > 0)
            {
                // The addresses are deduplicated into one set, so the lookup service is called
                // once per request rather than once per row. The call is skipped when there are no
                // rows.
                var ipAddresses = await this.ResolveAsync<Dictionary<string, string>>(new CountriesFromIPAddressesRequest()
                {
                    IPAddresses = data.Select(x => x.IPAddress).ToWBHashSet()
                });

                foreach (var item in data)
                {
                    // Each row gets its country from the shared dictionary, with a null address
                    // mapped to the empty-string key.
                    item.Country = ipAddresses[item.IPAddress ?? ""];
                }
            }


            return data;
        }

        /// <summary>
        /// The report link log rows with the report of their link (ReportLinkLogVisualization); the country is
        /// looked up by the callers.
        /// </summary>
        private SqlExpression<ReportLinkLog> getReportLinkLogVisualizationExpression()
        {
            // The inner join keeps only log rows whose link still exists. The projected names
            // match ReportLinkLogVisualization properties, so WBSelectAsync can fill them.
            var query = Db.From<ReportLinkLog>();
            query.Join<ReportLinkLog, ReportLink>((log, link) => log.ReportLinkId == link.Id);
            query.Select<ReportLinkLog, ReportLink>((log, link) => new { log.Id, log.UserId, log.Date, log.IPAddress, log.UserAgent, link.ReportId });
            return query;
        }

        #endregion
    }
}
