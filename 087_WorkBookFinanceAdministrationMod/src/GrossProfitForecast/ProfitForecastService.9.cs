using System.Collections.Concurrent;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using WorkBook.CalendarIntegration.Logic.Microsoft;
using WorkBook.Collaborate.Logic;
using WorkBook.Collaborate.Logic.Employee.Notification;
using WorkBook.Collaborate.Logic.Job.FirmJobs;
using WorkBook.Collaborate.Logic.Job.Job;
using WorkBook.Collaborate.Logic.Notification;
using WorkBook.FinanceAdministration;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.Budget;
using WorkBook.FinanceAdministration.Logic.Deposit;
using WorkBook.FinanceAdministration.Logic.ImportSalesBook;
using WorkBook.FinanceAdministration.Logic.Invoice;
using WorkBook.FinanceAdministration.Logic.Invoice.SpecialImport;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Pagero.Logic.Invoice;
using WorkBook.Integration.Pagero.Logic.InvoiceSending;
using WorkBook.Integration.Pagero.Logic.RemoteFile;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Integration.Skat.Logic.VatSubmissions;
using WorkBook.ReportModel;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.Csv;
using WorkBook.Settings.Logic.Deposit;
using WorkBook.Settings.Logic.Employee;
using WorkBook.Settings.Logic.Financials;
using WorkBook.Settings.Logic.Invoice;
using WorkBook.Settings.Logic.Resource;
using WorkBook.Settings.Logic.Variants;
using WorkBook.Shared;
using WorkBook.Shared.ClientNotifications.Calendar;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Company;
using WorkBook.Shared.Constants.FinanceAdministration;
using WorkBook.Shared.Constants.FinanceAdministration.Budget;
using WorkBook.Shared.Constants.FinanceAdministration.Csv;
using WorkBook.Shared.Constants.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.Constants.FinanceAdministration.Invoice;
using WorkBook.Shared.Constants.Job;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Company;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Csv;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.InvoiceStatusMail;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Journal;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Reports;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.MVT;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.StorageProvider;
using WorkBook.Utility.Time;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        #region Private time report/Forecast helper methods
        /// <summary>
        /// Builds a map from each forecast data key to the manually assigned responsible employees
        /// of one forecast. A forecast with no such rows yields an empty dictionary.
        /// </summary>
        private async Task<Dictionary<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>>> getExistingManuallyResponsibleEmployees(int profitForecastId)
        {
            var resDict = new Dictionary<int, List<ProfitForecastDataResponsibleEmployee>>();

            // Only responsibles whose EnumValue is 30 are loaded here; these are the manually
            // assigned ones.
            var q = Db.From<ProfitForecastDataResponsibleEmployee>().Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecastId).Where(x => x.EnumValue == 30);

            var responsibles = await Db.SelectAsync(q);

            var pfdIdsRows = await Db.WBSelectAsync<ProfitForecastData, (int Id, int ReferenceTypeId, int ReferenceId, int JobId)>(
                Db.WBIn<ProfitForecastData, HashSet<int>>(
                    Db.From<ProfitForecastData>().Select(x => new { x.Id, x.ReferenceTypeId, x.ReferenceId, x.JobId })
                        , y => y.Id, responsibles.Select(x => x.ProfitForecastDataId).ToWBHashSet()));

            // Job-account rows are keyed by their job id, all other reference types by their
            // reference id. So a job-account row with ReferenceId 12 and JobId 40 is keyed (type,
            // 40, null, null).
            Dictionary<int, ProfitForecastDataKey> pfdIdKeyDictionary = pfdIdsRows.ToDictionary(x => x.Id,
                y => new ProfitForecastDataKey(y.ReferenceTypeId, y.ReferenceTypeId == (int)ProfitForecastReferenceTypes.JobAccount ? y.JobId : y.ReferenceId, null, null));

            // Every responsible row maps to a key because the second query selected exactly the
            // data ids those rows reference. Rows of different data ids that share a key end up in
            // one list.
            return responsibles.ToLookup(x => pfdIdKeyDictionary[x.ProfitForecastDataId], y => y).ToDictionary(x => x.Key, y => y.ToList());
        }
        #endregion

        #region Service methods

        public async Task<ProfitForecastReviewItemsVisualization> Get(ProfitForecastReviewItemsVisualizationRequest request)
        {
            ProfitForecastViewMode ResourceMode = ProfitForecastViewMode.All;
            // Giving a resource narrows the items to that employee's review; without one, all
            // items are returned.
            if (request.ResourceId != null)
            {
                ResourceMode = ProfitForecastViewMode.EmployeeReview;
            }

            return await GetProfitForecastReviewItems(request.Id, request.ResourceId, null, ResourceMode);
        }

        public async Task<bool> Post(ProfitForecastDatasReviewStatusRequest request)
        {
            // Filtering uses customers, ids and dimensions. The two flags are used for the
            // apply-to-all and follow-up variants below.
            return await ChangeProfitForecastDatasReviewStatus(request.ProfitForecastId, request.ReviewStatus, request.CustomerIds, request.Ids, false, false, request.DimensionsFilter);
        }

        public async Task<bool> Post(ProfitForecastDatasAllReviewStatusRequest request)
        {
            return await ChangeProfitForecastDatasReviewStatus(request.ProfitForecastId, request.ReviewStatus, null, null, true, false, null);
        }

        public async Task<bool> Post(ProfitForecastDatasFollowUpReviewStatusRequest request)
        {
            // The follow-up endpoint always sets status FollowUp on the given ids, whatever status
            // the request carries.
            return await ChangeProfitForecastDatasReviewStatus(request.ProfitForecastId, (int)ProfitForecastReviewStatus.FollowUp, null, request.Ids, false, true, null);
        }

        private async Task UpdateProfitForecastApprovalStatus(int ForecastId, int Status)
        {
            // Only ApprovalStatus is written; the rest of the new ProfitForecast instance is
            // ignored.
            await Db.UpdateOnlyFieldsAsync(new ProfitForecast() { ApprovalStatus = Status }, x => x.ApprovalStatus, x => x.Id == ForecastId);

            // Subscribers are notified after the database update has completed.
            SendToChannel("ProfitForecastApprovalStatusUpdated", new { ForecastId, Status, Action = "Update" });
        }

        private async Task<HashSet<int>> GetClosedJobsProfitForecastDataIds(int ProfitForecastId)
        {
            // Returns the data ids of forecast rows with reference type 1 whose job's StatusId is
            // above 3.
            return await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecastData>()
                .Join<Job>((x, y) => x.JobId == y.Id && y.StatusId > 3)
                .Where(x => x.ProfitForecastId == ProfitForecastId && x.ReferenceTypeId == 1)
                .Select(x => x.Id));
        }

        /// <summary>
        /// A manual reviewer takes the place of the setup reviewer. Other manual entries are added
        /// on top of the setup entries.
        /// </summary>
        private List<ProfitForecastDataResponsibleEmployee> MergeExistingAndSetupResponsibleEmployees(ProfitForecastDataKey key, List<ProfitForecastDataResponsibleEmployee> responsiblesFromSetup, Dictionary<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>> manualResponsibles)
        {
            // This aliases the setup list, so removals and additions below also change the
            // caller's list.
            var merged = responsiblesFromSetup;

            if (manualResponsibles.TryGetValue(key, out var manual))
            {
                if (manual.Any(x => x.ReviewAccess))
                {
                    // Single() throws when the setup list holds zero or several review-access
                    // entries. A manual reviewer therefore requires exactly one setup reviewer to
                    // replace.
                    var setupReviewer = merged.Where(x => x.ReviewAccess).Single();
                    merged.Remove(setupReviewer);
                }
                merged.AddRange(manual);
            }

            return merged;
        }

        public async Task<bool> Get(ProfitForecastCheckReviewCompletionRequest request)
        {
            var ProfitForecast = await Db.SingleByIdAsync<ProfitForecast>(request.Id);

            // A missing forecast, or one already Finished, counts as complete.
            if (ProfitForecast == null)
            {
                return true;
            }
            if (ProfitForecast.ApprovalStatus == Convert.ToInt32(ProfitForecastApprovalStatus.Finished))
            {
                return true;
            }

            // Without a resource the current user is written into the request, but the check below
            // is skipped and the result is true.
            if (request.ResourceId == null || request.ResourceId == 0)
            {
                request.ResourceId = UserSession.UserId;
            }
            else
            {
                var response = await Get(new ProfitForecastReviewItemsVisualizationRequest() { Id = request.Id, ResourceId = request.ResourceId });

                if (response == null)// the profitforecast is not a review, it doesn't need completion logic:
                {
                    return true;
                }
                else
                {
                    // The review is complete when every item counted for this employee has been
                    // reviewed; zero items counts as complete.
                    return response.TotalItems == response.TotalReviewedItems;
                }
            }

            return true;
        }
        #endregion
    }
}
