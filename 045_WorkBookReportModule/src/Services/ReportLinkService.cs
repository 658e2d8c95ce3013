using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
// using WorkBook.Report.Logic.Helpers; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ExtensionMethods; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Report;
using System.Net.Http;
using WorkBook.RestEngine.Shared;

namespace WorkBook.Report.Module.Services
{
    /// <summary>
    /// Creates shareable report links and turns an opened link into a one-time token for the PDF.
    /// Audit actions in ReportLinkLog: 1 is created, 2 is downloaded.
    /// </summary>
    public class ReportLinkService : WorkBookService
    {
        [Authenticate]
        [RequiredRole("Employee")]
        public async Task<ReportLink> Post(ReportLinkCreateFromData request)
        {
            if (request.ReportId <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(request.ReportId),
                    $"{nameof(request.ReportId)} must be larger than 0");
            }

            if (string.IsNullOrWhiteSpace(request.Description))
            {
                throw new ArgumentNullException(nameof(request.Description));
            }

            await ValidateReportAccess(request.ReportId);

            // Link row, copied filter values and audit record are written in one transaction, so a
            // failure leaves no half-built link.
            return await CreateTransactionAsync<ReportLink>(async () =>
            {
                var reportLinkId = RandomHelper.CryptographicGuid();
                var validFrom = request.ValidFrom ?? DateTime.UtcNow;

                var reportLink = new ReportLink()
                {
                    Id = reportLinkId,
                    ReportId = request.ReportId,
                    Description = request.Description,
                    ValidFrom = validFrom,
                    ValidTo = GetEndDate(validFrom, request.ValidTo),
                    LoginRequired = GetLoginRequired(request.LoginRequired),
                    MaxDownloads = GetMaxDownloads(request.MaxDownloads)
                };

                await Db.InsertAsync(reportLink);

                ReportParameterData reportParameterData;

                // With parameters sent, they are saved as a temporary record through the parameter
                // service, copied, then deleted. Without them, the caller's own saved values for
                // this report are copied instead.
                if (request.ReportParameters != null && request.ReportParameters.Count > 0)
                {
                    // Lets buffer connections when we call services from services.
                    _connectionReuser.ReuseConnection();
                    // Runs as a nested service call; the returned value is the id of the temporary
                    // parameter record.
                    var temporaryReportParameterDataId = await ResolveAsync<int>(new ReportParameterValuesUpdateRequest(request.ReportParameters)
                    {
                        Id = request.ReportId,
                        TemporaryRecord = true
                    }, HttpMethods.Post);

                    reportParameterData = await Db.SingleByIdAsync<ReportParameterData>(temporaryReportParameterDataId);

                    if (reportParameterData == null)
                    {
                        throw new WorkBookServerException("Something went wrong Report parameter data is null");
                    }

                    // Only the temporary record is removed; its list rows are still read below
                    // through the same id.
                    await Db.DeleteByIdAsync<ReportParameterData>(reportParameterData.Id);
                }
                else
                {
                    // The caller must already have saved filter values for this report, or the
                    // link cannot be created.
                    reportParameterData = await Db.SingleAsync<ReportParameterData>(x => x.UserId == UserSession.UserId && x.ReportId == request.ReportId);

                    if (reportParameterData == null)
                    {
                        throw new WorkBookMessageException(
                            GetMessage(MessageEnum.ReportSamplingRecordDoNotExist), MessageEnum.ReportSamplingRecordDoNotExist);
                    }
                }

                var linkedReportParameterData = new ReportLinkParameterData();
                linkedReportParameterData.PopulateWith(reportParameterData);
                // Resets the id so the insert gets a new identity instead of reusing the source
                // row's id.
                linkedReportParameterData.Id = 0;
                linkedReportParameterData.ReportLinkId = reportLinkId;
                await Db.InsertAsync(linkedReportParameterData);

                // Copies the multi-value selections so the link keeps its own snapshot,
                // independent of later edits to the source values.
                var reportLinkParameterDataLists = (await Db.SelectAsync<ReportParameterDataList>(x => x.ReportParameterDataId == reportParameterData.Id))
                        .Select(source => new ReportLinkParameterDataList { ReportLinkId = reportLinkId, ValueId = source.ValueId, ReferenceType = source.ReferenceType })
                        .ToList();

                await Db.InsertAllAsync(reportLinkParameterDataLists);

                await AddAuditRecord(reportLinkId, 1); //Created

                return reportLink;
            });
        }

        /// <summary>
        /// Browser entry point: issues a token and redirects to the PDF page with it.
        /// </summary>
        public async Task<HttpResult> Get(ReportLinkToReportToken request)
        {
            var tokenId = await Post(request);

            return HttpResult.Redirect("/report/PDF.aspx?Token=" + tokenId, HttpStatusCode.Found);
        }

        /// <summary>
        /// Order of checks: existence, validity window, login, download cap. Each failure throws
        /// before anything is written.
        /// </summary>
        public async Task<string> Post(ReportLinkToReportToken request)
        {
            var reportLink = await Db.SingleAsync<ReportLink>(x => x.Id == request.ReportLinkId);

            if (reportLink == null)
            {
                throw HttpError.NotFound($"An report link with the id {request.ReportLinkId} was not found");
            }

            if (DateTime.UtcNow < reportLink.ValidFrom)
            {
                throw new WorkBookMessageException("The report link is not valid yet");
            }

            if (DateTime.UtcNow > reportLink.ValidTo)
            {
                throw new WorkBookMessageException("The report link has expired");
            }

            // For HTML clients an auth redirect is written first, but the Forbidden error is still
            // thrown, so no token is ever issued.
            if (reportLink.LoginRequired && !IsAuthenticated)
            {
                if (AuthenticateService.HtmlRedirect != null
                    && Request.AcceptTypes.Any(x => x.MatchesContentType(MimeTypes.Html)))
                {
                    var authFeature = GetPlugin<AuthFeature>();

                    authFeature?.DoHtmlRedirect(AuthenticateService.HtmlRedirect, Request, Response, true);
                }

                throw HttpError.Forbidden("This report link requires authentication");
            }

            // Only action 2 (download) rows count toward the cap; creation rows do not.
            var downloads = await Db.CountAsync<ReportLinkLog>(x => x.ReportLinkId == request.ReportLinkId && x.Action == 2);

            // Uses <= so that with MaxDownloads 3 the fourth open is refused. A cap of 0 refuses
            // every open.
            if (reportLink.MaxDownloads <= downloads)
            {
                throw new WorkBookMessageException("This report has been downloaded to many times and is no longer valid");
            }

            // Each open creates a fresh parameter record from the link snapshot, so report runs
            // never alter the stored link values.
            return await CreateTransactionAsync<string>(async () =>
            {
                //Insert
                var linkedReportParameterData = await Db.SingleAsync<ReportLinkParameterData>(x => x.ReportLinkId == request.ReportLinkId);
                // Assumes a snapshot row exists for every link, as the create path always inserts
                // one.
                var reportParameterData = linkedReportParameterData.ConvertTo<ReportParameterData>();
                reportParameterData.ReportId = reportLink.ReportId;
                reportParameterData.Id = (int)await Db.InsertAsync(reportParameterData, selectIdentity: true);

                //Insert datalists        
                var reportParameterDataLists = (await Db.SelectAsync<ReportLinkParameterDataList>(x => x.ReportLinkId == request.ReportLinkId))
                        .Select(source => new ReportParameterDataList { ReportParameterDataId = reportParameterData.Id, ValueId = source.ValueId, ReferenceType = source.ReferenceType })
                        .ToList();

                await Db.InsertAllAsync(reportParameterDataLists);

                await AddAuditRecord(reportLink.Id, 2); //downLoaded

                // The token's value is the id of the new parameter record, which the PDF page
                // reads.
                var tokenId = Guid.NewGuid();

                await Db.InsertAsync(new OneTimeToken()
                {
                    TokenId = tokenId,
                    TokenType = (int)OneTimeTokenTypeEnum.Report,
                    TokenValue1 = reportParameterData.Id.ToString()
                });

                return tokenId.ToString();
            });
        }

        /// <summary>
        /// Uses the caller's value, else the default, then caps it at the system maximum when that
        /// is above 0. Example: request 50, limit 10 gives 10; limit 0 leaves 50.
        /// </summary>
        private int GetMaxDownloads(int? suggestedByUser)
        {
            var maxDownloadsSystemVariable = GetSystemVariable<int>(SystemVariableEnum.AccessDefaultDownloads);
            var maxDownloadsLimit = GetSystemVariable<int>(SystemVariableEnum.AccessMaximumDownloads);

            var maxDownloads = suggestedByUser ?? maxDownloadsSystemVariable;

            if (maxDownloadsLimit > 0)
            {
                maxDownloads = Math.Min(maxDownloads, maxDownloadsLimit);
            }

            return maxDownloads;
        }

        /// <summary>
        /// An end date past the maximum duration is pulled back to exactly the maximum. Example:
        /// from day 1, limit 30, asked 45 days gives day 31. An end date before the start is kept
        /// as is.
        /// </summary>
        private DateTime GetEndDate(DateTime fromDate, DateTime? suggestedEndDate)
        {
            var endDateDaysDefault = GetSystemVariable<int>(SystemVariableEnum.AccessDefaultDuration);
            var endDateDaysLimit = GetSystemVariable<int>(SystemVariableEnum.AccessMaximumDuration);

            var endDate = suggestedEndDate ?? fromDate.AddDays(endDateDaysDefault);

            if (endDateDaysLimit > 0)
            {
                if ((endDate - fromDate).TotalDays > endDateDaysLimit)
                {
                    endDate = fromDate.AddDays(endDateDaysLimit);
                }
            }

            return endDate;
        }

        /// <summary>
        /// An enforced login setting overrides both the caller's choice and the default.
        /// </summary>
        private bool GetLoginRequired(bool? suggestedByUser)
        {
            var accessLoginDefaultDuration = GetSystemVariable<bool>(SystemVariableEnum.AccessDefaultLoginRequired);
            var accessLoginRequired = GetSystemVariable<bool>(SystemVariableEnum.AccessEnforceLoginRequired);

            return accessLoginRequired || (suggestedByUser ?? accessLoginDefaultDuration);
        }

        /// <summary>
        /// Relies on the report service returning null when the caller may not see the report.
        /// </summary>
        private async Task ValidateReportAccess(int reportId)
        {
            var report = await ResolveAsync<ReportVirtualizedVisualization>(new ReportRequest { Id = reportId }, HttpMethods.Get);
            if (report == null)
            {
                throw HttpError.Forbidden("You do not have access to the report");
            }
        }

        private async Task AddAuditRecord(Guid reportLinkId, int auditAction)
        {
            await Db.InsertAsync(new ReportLinkLog
            {
                ReportLinkId = reportLinkId,
                Action = auditAction,
                Date = DateTime.UtcNow,
                IPAddress = GetIPAddress().ToString(),
                UserAgent = Request.UserAgent,
                UserId = UserSession.UserId
            });
        }
    }
}
