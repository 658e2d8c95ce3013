using ServiceStack;
using WorkBook.RestEngine;
// using WorkBook.Settings.Module.Services.Report.Generators; (namespace held by no part)
// using WorkBook.Settings.Module.Services.Report.Helpers; (namespace held by no part)
// using WorkBook.Settings.Module.Services.Report.Logics.Report; (namespace held by no part)
// using WorkBook.Settings.Module.Services.Report.Logics.Role; (namespace held by no part)
// using WorkBook.Settings.Module.Services.Report.Logics.Standard; (namespace held by no part)
// using WorkBook.Settings.Module.Services.Report.Logics.User; (namespace held by no part)
// using WorkBook.Settings.Module.Services.Report.Validation.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FileManager; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.GroupAdministration.Role; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.FileManager; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
using ServiceStack.OrmLite;
using WorkBook.Resources;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Validation.Validation; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Report
{
    partial class ReportAndWatermarkService : WorkBookService
    {
        /// <summary>
        /// Delete data setup for court report. It also check for number of available report setup
        /// per type we do not want to allow users to remove all report setup available for type
        /// since they will not be able to create  or edit the report.
        /// </summary>
        /// <param name="request">Report setup to delete</param>
        /// <returns>true if successful</returns>
        /// <exception cref="WorkBookMessageException">In case model is not valid or user is not allowed to access settings.</exception>
        /// <exception cref="SqlException">In case we have invalid setup</exception>
        public async Task<bool> Delete(ReportSetupDeleteRequest request)
        {
            var reportSetup = await Db.SingleByIdAsync<ReportSetup>(request.Id);
            if (reportSetup is null)
            {
                // A missing setup counts as already deleted, so repeating the request still
                // returns true.
                return true;
            }
            // Access is checked against the setup's own company before anything is counted or
            // removed.
            await CheckAccessToSettings(reportSetup.CompanyId);
            var reportId = reportSetup.ReportId;
            var queryAvailableReportSetup = Db.From<ReportSetup>().Where(x => x.ReportId == reportId);
            var availableReportSetup = await Db.WBCountAsync(queryAvailableReportSetup);

            // The count includes the setup being deleted, so a count of one means it is the last
            // setup for this report and removing it would leave nothing to build or edit the
            // report from.
            if (availableReportSetup <= 1)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SELECT_ALTERNATIVE_REPORT_BEFORE_REMOVING_CURRENT), MessageEnum.SELECT_ALTERNATIVE_REPORT_BEFORE_REMOVING_CURRENT);
            }
            await CreateTransactionAsync(async () =>
            {
                // Dependent rows are removed before the setup itself, inside one transaction, so a
                // failure part way leaves every row in place.
                await ReportFavouriteUserLogic.DeleteById(Db, request.Id);
                // we need to remove consumption document
                await ConsumptionDocumentConfigurationLogic.DeleteByReportSetupId(Db, request.Id);
                //also extra pages setup
                await ExtraReportPageSetupLogic.DeleteByReportSetupId(Db, request.Id);
                await StandardCompanyBalanceReportLogic.DeleteGroupsByReportSetupId(Db, request.Id);

                await ReportSetupLogic.DeleteById(Db, request.Id);
                // The setup row goes last, after everything that refers to it by id.
                await Db.DeleteByIdAsync<ReportSetup>(request.Id);
            });
            return true;
        }
        /// <summary>
        /// Delete data for financial posting report. Basically we need to delete skip and take
        /// for both systems. Company and branch.
        /// </summary>
        /// <param name="request">Report and system id we need to delete</param>
        /// <returns>true if successful</returns>
        public async Task<bool> Delete(FinancialPostingsReportDataDeleteRequest request)
        {
            await CheckAccessToSettings();
            // Both the id and the setup id must match, so a row belonging to another setup is left
            // alone and the call still returns true.
            await Db.DeleteAsync(Db.From<FinancePostingReportSetupData>()
                .Where(x => x.Id == request.Id && x.ReportSetupId == request.ReportSetupId));
            return true;
        }
        /// <summary>
        /// Delete report setup group.
        /// </summary>
        /// <param name="request">Item that need to be deleted.</param>
        /// <returns> generic bool response</returns>
        /// <exception cref="Exception">Thrown if anything unexpected happens with request.</exception>
        public async Task<GenericBoolResponse> Delete(ReportSetupGroupDeleteRequest request)
        {
            // Access is checked before the lookup, so a caller without access gets the error even
            // for an id that does not exist.
            await CheckAccessToSettings();
            var entity = await Db.SingleByIdAsync<ReportSetupGroup>(request.Id);
            if (entity != null)
            {
                await CreateTransactionAsync(async () =>
                {
                    // Group details are detached from the group by name first, then removed for
                    // this setup only.
                    await StandardCompanyBalanceReportLogic.DetachGroupsFromGroupDetails(Db, entity.GroupName);
                    await StandardCompanyBalanceReportLogic
                    .DeleteGroupsDetailsByGroupName(Db, entity.ReportSetupId, entity.GroupName);
                });
            }
            return new GenericBoolResponse()
            {
                Success = true
            };
        }

        /// <summary>
        /// Delete row from group definition if exist
        /// </summary>
        /// <param name="request">row to delete.</param>
        /// <returns>generic bool response.</returns>
        public async Task<GenericBoolResponse> Delete(ReportSetupGroupDetailDeleteRequest request)
        {
            var queryForRsgd = Db.From<ReportSetupGroupDetail>().Where(x => x.Id == request.Id);
            // The query is cloned because the join and select added below change the original
            // query object.
            var exist = await ServiceStackHacks.ExistsAsync(Db, queryForRsgd.Clone());
            if (exist)
            {
                // A detail row can refer to a finance account through either reference id, so the
                // join collects the company of both accounts.
                queryForRsgd.Join<FinanceAccount>((rsgd, fa) =>
                rsgd.ReferenceId1 == fa.Id || rsgd.ReferenceId2 == fa.Id).Select<FinanceAccount>(x => x.CompanyId);
                var companyIds = await Db.WBSelectAsync<ReportSetupGroupDetail, FinanceAccount>(queryForRsgd);

                // An empty list of company ids is passed as null, so a detail row that joins to no
                // finance account falls back to the general settings check.
                await CheckAccessToSettings(companyIds.Select(x => x.CompanyId).Count() > 0 ? companyIds.Select(x => x.CompanyId) : null);
                // The row is deleted only after the company check passes; a missing row still gets
                // a success response.
                await Db.DeleteByIdAsync<ReportSetupGroupDetail>(request.Id);
            }

            return new GenericBoolResponse
            {
                Success = true,
            };
        }
    }
}
