/*
 * Handles PUT requests that create report setting records (finance posting data, report setup
 * groups and group details) and replace a report's default layouts. Each handler awaits
 * CheckAccessToSettings before touching the database. Group, detail and layout writes run inside
 * CreateTransactionAsync. New rows are read back by their identity, so the caller receives the
 * stored record rather than its own request object.
 */
using ServiceStack;

using ServiceStack.OrmLite;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using WorkBook.RestEngine;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
// using WorkBook.Shared.ServiceModel.DTO.Settings.WorkbookDefaultHeaderSetting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;

namespace WorkBook.Settings.Module.Services.Report
{
    [Authenticate]
    internal partial class ReportAndWatermarkService : WorkBookService
    {
        #region Report GET / PostAdd / PostUpdate / Delete
        public async Task<FinancePostingReportSetupData> Put(FinancialPostingsReportDataPutRequest request)
        {
            _ = await CheckAccessToSettings();

            SqlExpression<ReportSetup> reportSetupQuery =
                Db.From<ReportSetup>().Where(x => x.Id == request.ReportSetupId);

            SqlExpression<ReportSetupSpecification> specificationQuery =
                Db.From<ReportSetupSpecification>().Where(x => x.Number == request.SpecificationNumber);

            // Both the report setup and the specification must exist; if the report setup is
            // missing, the specification query is never run because of short-circuiting.
            if (!await Db.ExistsAsync(reportSetupQuery) || !await Db.ExistsAsync(specificationQuery))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.RequestedResourceMissing), MessageEnum.RequestedResourceMissing);
            }

            // With selectIdentity the insert returns the new identity, which is narrowed to int
            // for the read-back below.
            int dataId = (int)await Db.InsertAsync(new FinancePostingReportSetupData
            {
                ReportSetupId = request.ReportSetupId,
                SpecificationNumber = request.SpecificationNumber
            }, selectIdentity: true);

            return await Db.SingleByIdAsync<FinancePostingReportSetupData>(dataId);
        }

        public async Task<ReportSetupGroup> Put(ReportSetupGroup request)
        {
            _ = await CheckAccessToSettings();

            // Assigned inside the transaction callback and read only after the transaction call
            // has been awaited.
            int? id = null;

            await CreateTransactionAsync(() =>
            {
                // Nested objects sent by the client are cleared so that only the group itself is
                // passed to the insert.
                request.CustomerSetting = null;

                request.ReportSetupGroupDetails = null;

                id = (int)Db.Insert(request, selectIdentity: true);

                return Task.CompletedTask;
            });

            return await Db.SingleByIdAsync<ReportSetupGroup>(id);
        }

        public async Task<ReportSetupGroupDetail> Put(ReportSetupGroupDetail request)
        {
            _ = await CheckAccessToSettings();

            int? id = null;

            await CreateTransactionAsync(() =>
            {
                // Related group and setup objects are cleared so that only the detail row itself
                // is passed to the insert.
                request.ReportSetupGroup = null;

                request.ReportSetup = null;

                id = (int)Db.Insert(request, selectIdentity: true);

                return Task.CompletedTask;
            });

            return await Db.SingleByIdAsync<ReportSetupGroupDetail>(id);
        }
        
        public async Task<bool> Put(ReportDefaultLayoutPutRequest request)
        {
            _ = await CheckAccessToSettings();

            // The synchronous layout helper is wrapped in a completed task so that it runs inside
            // the transaction.
            return await CreateTransactionAsync(() => { return Task.FromResult(Put(request.ReportId, request.ReportTypeId, request.ReportDefaultLayouts)); });
        }

        /// <summary>
        /// Replaces every layout stored for this report id and report type, and returns the number
        /// of deleted rows plus the sum of the insert scalars. For example, 3 deleted rows and 2
        /// inserts that each return 1 give 5.
        /// </summary>
        private int Put(string reportId, string reportTypeId, List<ReportDefaultLayout>? reportDefaultLayouts)
        {
            int numOfResults = this.Db.Delete<ReportDefaultLayout>(new { ReportId = reportId, ReportTypeId = reportTypeId });

            // A null or empty list only deletes, and the trailing delete command is skipped too.
            if (reportDefaultLayouts?.Count > 0)
            {
                IDbCommand populateLayoutCmd = this.Db.GetDbCommand(insertReportLayoutQuery);

                foreach (ReportDefaultLayout defaultLayout in reportDefaultLayouts)
                {
                    // Called once for each layout, before that layout's insert command is
                    // executed.
                    PopulateParameters(defaultLayout);
                    numOfResults += Convert.ToInt32(populateLayoutCmd.ExecuteScalar());
                }

                IDbCommand deleteLayoutCmd = this.Db.GetDbCommand(deleteReportLayoutQuery);
                // Runs once after all inserts, and its affected-row count is not added to the
                // result.
                deleteLayoutCmd.ExecuteNonQuery();
            }
            return numOfResults;
        }
        #endregion Report GET / PostAdd / PostUpdate / Delete
    }
}
