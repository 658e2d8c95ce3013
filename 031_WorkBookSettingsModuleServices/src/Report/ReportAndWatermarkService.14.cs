/*
 * Handles report setups: it creates a setup for a company from a report id, duplicates an existing
 * setup together with its specifications, and gathers financial postings report data from a
 * setup's stored specifications. Every handler first checks the caller's settings access for the
 * company, and the create and duplicate handlers require write access. A create request that
 * carries Duplicate is passed on to the duplicate handler. The data handler reads the setup's
 * specifications as name-to-value pairs, which then choose the stored procedure parameters and the
 * joins on the postings list query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Common;
using ServiceStack.OrmLite;
// using WorkBook.Logic; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Settings.BusinessModel;
// using WorkBook.Settings.BusinessModel.Utility; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Core.Configuration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
// using WorkBook.Shared.ServiceModel.DTO.History; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
// using WorkBook.Shared.ServiceModel.Requests.History; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Setting.Invoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
// using WorkBook.Shared.ServiceModel.Response.Core; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Utility.Extensions; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Settings; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Parameter; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
// using WorkBook.Shared.ServiceModel.DTO.Settings.SettingsConfig; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Messages; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.Report.FinancialPostingsReport; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.Settings.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.Settings.Report; (namespace held by no part)
using WorkBook.Utility.Abstractions;
using WorkBook.Settings.Logic;
// using Parameter = WorkBook.Shared.ServiceModel.DTO.Settings.Parameter.Parameter; (namespace held by no part)
namespace WorkBook.Settings.Module.Services.Report
{
    [Authenticate]
    internal partial class ReportAndWatermarkService : WorkBookService
    {

        /// <summary>
        /// Creates one ReportSetup row for the given report and company and returns it as stored,
        /// with a title taken from the request, the report's translation or its display name.
        /// </summary>
        public async Task<ReportSetup> Put(ReportSetupPutRequest request)
        {
            // When Duplicate has a value, the rest of the request is ignored. Access is then
            // checked against the template's company, not request.CompanyId.
            if (request.Duplicate is not null)
            {
                return await Put(new ReportSetupDuplicateRequest() { Id = request.Duplicate.Value
                });
            }

            // Write access is checked before any report data is read.
            await CheckAccessToSettings(request.CompanyId, checkWrite: true);

            var exists = Db.From<Shared.ServiceModel.DTO.Report.Report>()
                .Where(x => x.Id == request.ReportId);

            // The existence check does not filter on Active or release state, but the title query
            // below does, so an inactive report passes here and yields no translated title.
            if (!await Db.ExistsAsync(exists))
            {
                // report doens't exist
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidReportId), MessageEnum.InvalidReportId);
            }

            // The title comes from LanguageLayerBasic in the user's reporting LCID, limited to
            // unexpired language layers of object type 2. ScalarAsync returns the first
            // Translation, or null when nothing matches.
            var reportTitles = Db.From<Shared.ServiceModel.DTO.Report.Report>()
                .LeftJoin<LanguageLayer>((x, y) => x.Id == y.ObjectId
                                                   && y.ObjectType == 2
                                                   && !y.Expired)
                .Join<LanguageLayer, LanguageLayerBasic>((x, y) => x.Id == y.LanguageLayerId
                                                                   && y.LCID == UserSession.ReportingLCID)
                .Where(x => x.Active
                            && x.DevelopmentStatus <= UserSession.ReleaseState
                            && x.Id == request.ReportId)
                .Select<LanguageLayerBasic>(x => x.Translation);

            // A caller-supplied title is used only for report 308 and only when it is not blank.
            // For example, Title "  " with ReportId 308 still falls back to the translated title.
            var title = string.IsNullOrWhiteSpace(request.Title) == false && request.ReportId == 308
                ? request.Title
                : await Db.ScalarAsync<string>(reportTitles);

            var reportDisplayName = Db.From<Shared.ServiceModel.DTO.Report.Report>()
                .Where(x => x.Id == request.ReportId)
                .Select(x => x.DisplayName);

            var displayName = await Db.ScalarAsync<string>(reportDisplayName);

            // The stored title falls back from the translation to DisplayName and then to an empty
            // string, so it is never null. selectIdentity returns the new identity, which is cast
            // to int.
            var id = (int)await Db.InsertAsync<ReportSetup>(
                new ReportSetup
                {
                    ReportId = request.ReportId,
                    CompanyId = request.CompanyId,
                    Title = title ?? displayName ?? "",
                    UpdateResourceId = UserSession.UserId,
                    UpdateDate = DateTime.UtcNow,
                    UpdateType = (int)DbOperation.Create //1
                }, selectIdentity: true);

            // The row is re-read so the caller gets the values as the database holds them.
            return await Db.SingleByIdAsync<ReportSetup>(id);
        }

        /// <summary>
        /// Copies a setup and all of its specification rows under the template's company. Unknown
        /// ids raise InvalidReportId.
        /// </summary>
        public async Task<ReportSetup> Put(ReportSetupDuplicateRequest request)
        {
            var template = await Db.SingleByIdAsync<ReportSetup>(request.Id);

            if (template is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidReportId), MessageEnum.InvalidReportId);
            }

            // Access is checked against the template's company, so the copy always lands in the
            // same company as the original.
            await CheckAccessToSettings(template.CompanyId, checkWrite: true);

            // Declared outside the lambda so the transaction body can set it and the final read
            // can use it once the transaction completes.
            int? newId = null;

            // The setup insert and the specification copies run inside one transaction.
            await CreateTransactionAsync(async () =>
            {
                // The title gets a " Copy" suffix; for example, "Sales" becomes "Sales Copy".
                // UpdateType 1 matches DbOperation.Create as used in the create handler.
                newId = (int)await Db.InsertAsync(new ReportSetup()
                {
                    ReportId = template.ReportId,
                    CompanyId = template.CompanyId,
                    Title = $"{template.Title} Copy",
                    UpdateResourceId = UserSession.UserId,
                    UpdateDate = DateTime.UtcNow,
                    UpdateType = 1
                }, selectIdentity: true);

                // Each template specification is re-inserted against the new setup id. The five
                // value columns are copied unchanged, while the audit fields are set to the
                // current user and time.
                await Db.SelectAsync(Db.From<ReportSetupSpecification>().Where(y => y.ReportSetupId == template.Id))
                .Bind(x => x.ForEachAsync(ss => Db.InsertAsync(new ReportSetupSpecification()
                {
                    ReportSetupId = newId.Value,
                    SpecificationName = ss.SpecificationName,
                    StringValue = ss.StringValue,
                    BooleanValue = ss.BooleanValue,
                    NumberValue = ss.NumberValue,
                    DateTimeValue = ss.DateTimeValue,
                    UpdateResourceId = UserSession.UserId,
                    UpdateDate = DateTime.UtcNow,
                    UpdateType = (int)DbOperation.Create
                })));
            });

            return await Db.SingleByIdAsync<ReportSetup>(newId);
        }

        /// <summary>
        /// Apart from stamping an API key's LastUsed, this handler only reads. It needs read
        /// access, not write access.
        /// </summary>
        public async Task<FinancePostingReportSetupData> Get(FinancialPostingsReportDataPutRequest request)
        {
            await CheckAccessToSettings(request.CompanyId);

            // Matching on both id and company means a setup id from another company is reported as
            // InvalidReportId.
            var setupInCompany = Db.From<ReportSetup>()
                .Where(x => x.Id == request.ReportSetupId && x.CompanyId == request.CompanyId);

            if (!await Db.ExistsAsync(setupInCompany))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidReportId), MessageEnum.InvalidReportId);
            }

            // When an access key is given, LastUsed is stamped on the ApiKey rows that match it. A
            // key that matches nothing updates no rows.
            if (!string.IsNullOrWhiteSpace(request.AccessKey))
            {
                await Db.UpdateOnlyAsync(
                    new ApiKey
                    {
                        LastUsed = DateTime.UtcNow
                    },
                    where: x => x.AccessKey == request.AccessKey);
            }

            var query = Db
                .From<ReportSetupSpecification>()
                .Where(x => x.ReportSetupId == request.ReportSetupId)
                .Select(x => new { x.SpecificationName, x.NumberValue, x.DateTimeValue, x.StringValue, x.BooleanValue });

            // The specifications become a dictionary keyed by specification name, and the lookups
            // below read it.
            var list = await Db.DictionaryAsync<string, string>(query);

            // work out the JSON LookupKey
            var lookupKey = list.TryGetValue("ExternalRef1", out var externalRef1) ? externalRef1 : null;

            // get any invoice type specified in the setup
            var invoiceTypeId = list.TryGetValue("InvoiceTypeId", out var invoiceTypeId1) ? int.TryParse(invoiceTypeId1, out var result1) ? result1 as int? : null : null;
            // A missing or unparsable InvoiceTypeId gives null, which casts to InvoiceType 0. For
            // example, "abc" gives null, and the join branch below is then skipped because null >
            // 0 is false.
            var invoiceType = (InvoiceType)(invoiceTypeId ?? 0);

            var reportData = new List<FinancePostingReportSetupResponse>();
            // The stored procedure is called only when ExternalRef1 is present and non-empty;
            // otherwise ReportData stays an empty list. PayReconciliationIYId falls back to 0 when
            // it is missing or not a number, and CostCentreNo is passed as stored or as null.
            if (!string.IsNullOrEmpty(lookupKey))
            {
                reportData = await SQLServerUtils.GetJsonValueAsync<FinancePostingReportSetupResponse>
                (
                    this,
                    "core.GetFinancialPostingReportData",
                    1,
                    new object[] {
                        new KeyValuePair<string, object>(
                            "@lookUpKey",
                            lookupKey ?? ""),
                        new KeyValuePair<string, object>(
                            "@payReconciliationIYId",
                            list.TryGetValue("PayReconciliationIYId", out var payReconciliationIYId) ? int.TryParse(payReconciliationIYId, out var result) ? result : 0 : 0),
                        new KeyValuePair<string, object>(
                            "@costcentreno",
                            list.TryGetValue("CostCentreNo", out var costCentreNo) ? costCentreNo : null),
                    }
                );
            }

            // join to Invoice (and type and status) if specified
            var dbquery = Db
                .From<WorkBook.Shared.ServiceModel.DTO.Settings.Report.FinancialPostingsList>()
                .Where(x => x.ReportSetupId == request.ReportSetupId);
            // The joins are inner joins, so when an invoice type is set, postings without a
            // matching invoice, invoice type or status row are dropped.
            if (invoiceTypeId > 0)
            {
                dbquery = dbquery
                    .Join<WorkBook.Shared.ServiceModel.DTO.Settings.Report.FinancialPostingsList, Shared.ServiceModel.DTO.Invoice.Invoice>((x, y) => x.InvoiceId == y.Id)
                    .Join<WorkBook.Shared.ServiceModel.DTO.Invoice.Invoice, InvoiceType>((x, y) => x.InvoiceTypeId == y.Id);

                // IR invoices take their status from InvoiceStatusType, and every other type takes
                // it from ClientInvoiceStatusType.
                if (invoiceType == InvoiceType.IR)
                {
                    dbquery = dbquery
                        .Join<WorkBook.Shared.ServiceModel.DTO.Invoice.Invoice, WorkBook.Shared.ServiceModel.DTO.Invoice.InvoiceStatusType>((x, y) => x.InvoiceStatusId == y.Id);
                }
                else
                {
                    dbquery = dbquery
                        .Join<WorkBook.Shared.ServiceModel.DTO.Invoice.Invoice, WorkBook.Shared.ServiceModel.DTO.Invoice.ClientInvoiceStatusType>((x, y) => x.InvoiceStatusId == y.Id);
                }
            }
            // All postings list rows for the setup are loaded, filtered by the joins when they
            // were added.
            var financialPostingsData = await Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.Settings.Report.FinancialPostingsList>(dbquery);

            // Only the first postings row is returned, and an empty result makes First throw
            // InvalidOperationException.
            return new FinancePostingReportSetupData { ReportData = reportData, SetupSpecifications = list, FinancialPostingsList = financialPostingsData.First() };
        }
    }
}
