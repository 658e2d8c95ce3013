using System.Collections.Concurrent;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
// using WorkBook.CalendarIntegration.Logic.Microsoft; (namespace held by no part)
// using WorkBook.Collaborate.Logic; (namespace held by no part)
// using WorkBook.Collaborate.Logic.Employee.Notification; (namespace held by no part)
// using WorkBook.Collaborate.Logic.Job.FirmJobs; (namespace held by no part)
// using WorkBook.Collaborate.Logic.Job.Job; (namespace held by no part)
// using WorkBook.Collaborate.Logic.Notification; (namespace held by no part)
using WorkBook.FinanceAdministration;
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.FinanceAdministration.Logic.Budget; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Deposit; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.ImportSalesBook; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Invoice; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Invoice.SpecialImport; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Invoice; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.InvoiceSending; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.RemoteFile; (namespace held by no part)
using WorkBook.Integration.Skat.Logic;
// using WorkBook.Integration.Skat.Logic.VatSubmissions; (namespace held by no part)
// using WorkBook.ReportModel; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.Csv; (namespace held by no part)
// using WorkBook.Settings.Logic.Deposit; (namespace held by no part)
// using WorkBook.Settings.Logic.Employee; (namespace held by no part)
// using WorkBook.Settings.Logic.Financials; (namespace held by no part)
// using WorkBook.Settings.Logic.Invoice; (namespace held by no part)
// using WorkBook.Settings.Logic.Resource; (namespace held by no part)
// using WorkBook.Settings.Logic.Variants; (namespace held by no part)
using WorkBook.Shared;
// using WorkBook.Shared.ClientNotifications.Calendar; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Company; (namespace held by no part)
// using WorkBook.Shared.Constants.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.Constants.FinanceAdministration.Budget; (namespace held by no part)
// using WorkBook.Shared.Constants.FinanceAdministration.Csv; (namespace held by no part)
// using WorkBook.Shared.Constants.FinanceAdministration.GrossProfitForecast; (namespace held by no part)
// using WorkBook.Shared.Constants.FinanceAdministration.Invoice; (namespace held by no part)
// using WorkBook.Shared.Constants.Job; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Csv; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.InvoiceStatusMail; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoices; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Journal; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Reports; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.MVT; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.StorageProvider;
// using WorkBook.Utility.Time; (namespace held by no part)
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

        /// <summary>
        /// Review progress of a forecast's jobs (reference type 1) and pipelines (2). An item counts as sent when it
        /// has a reviewer (a responsible employee with review access, or with publish view access in the publish
        /// view) and as reviewed once its ReviewStatus has left DoNotPublish (the status under which its reviewer may
        /// still be changed). With a resource, only the items that employee reviews count; rows of closed jobs do not
        /// count. A forecast that does not exist gives null.
        /// </summary>
        private async Task<ProfitForecastReviewItemsVisualization> GetProfitForecastReviewItems(int profitForecastId, int? resourceId, HashSet<int> closedJobsPFDIds, ProfitForecastViewMode viewMode)
        {
            if (!await Db.ExistsAsync<ProfitForecast>(x => x.Id == profitForecastId))
            {
                return null;
            }

            var items = (await Db.SelectAsync(Db.From<ProfitForecastData>()
                    .Where(x => x.ProfitForecastId == profitForecastId && (x.ReferenceTypeId == 1 || x.ReferenceTypeId == 2))))
                .Where(x => closedJobsPFDIds == null || !closedJobsPFDIds.Contains(x.Id))
                .ToList();

            var reviewersQuery = Db.From<ProfitForecastDataResponsibleEmployee>()
                .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecastId);
            if (viewMode == ProfitForecastViewMode.PublishView)
            {
                reviewersQuery.Where(x => x.PublishViewAccess);
            }
            else
            {
                reviewersQuery.Where(x => x.ReviewAccess);
            }

            var reviewers = (await Db.SelectAsync(reviewersQuery)).ToLookup(x => x.ProfitForecastDataId, x => x.EmployeeId);

            if (resourceId != null)
            {
                items = items.Where(x => reviewers[x.Id].Contains(resourceId.Value)).ToList();
            }

            var sent = items.Where(x => reviewers[x.Id].Any()).ToList();
            var reviewed = items.Where(x => x.ReviewStatus != (int)ProfitForecastReviewStatus.DoNotPublish).ToList();

            return new ProfitForecastReviewItemsVisualization
            {
                TotalItems = items.Count,
                TotalSent = sent.Count,
                TotalReviewedItems = reviewed.Count,
                TotalJobs = items.Count(x => x.ReferenceTypeId == 1),
                SentJobs = sent.Count(x => x.ReferenceTypeId == 1),
                ReviewedJobs = reviewed.Count(x => x.ReferenceTypeId == 1),
                TotalPipelines = items.Count(x => x.ReferenceTypeId == 2),
                SentPipelines = sent.Count(x => x.ReferenceTypeId == 2),
                ReviewedPipelines = reviewed.Count(x => x.ReferenceTypeId == 2),
                CurrentUserProfitForecastDataIds = items.Where(x => reviewers[x.Id].Contains(UserSession.UserId)).Select(x => x.Id).ToList()
            };
        }

        /// <summary>
        /// Sets the review status of a forecast's rows: all of them, or those among the given ids, customers (the
        /// client dimension) and dimension details; within a follow-up only rows that were already reviewed. A user
        /// without finance access to the forecast's companies changes only the rows they review. An approved forecast
        /// is read-only.
        /// </summary>
        private async Task<bool> ChangeProfitForecastDatasReviewStatus(int profitForecastId, int reviewStatus, List<int> customerIds, List<int> ids, bool all, bool followUp, Dictionary<int, List<int>> dimensionsFilter)
        {
            var profitForecast = await Db.SingleByIdAsync<ProfitForecast>(profitForecastId);
            if (profitForecast == null)
            {
                throw MessageException(MessageEnum.ProfitForecastNotFound);
            }

            if (profitForecast.ApprovalStatus == (int)ProfitForecastApprovalStatus.Approved)
            {
                throw MessageException(MessageEnum.ProfitForecastErrorFutureReadOnly);
            }

            var rows = await Db.SelectAsync(Db.From<ProfitForecastData>().Where(x => x.ProfitForecastId == profitForecastId));
            var selected = rows
                .Where(x => !followUp || x.ReviewStatus != (int)ProfitForecastReviewStatus.DoNotPublish)
                .Select(x => x.Id)
                .ToHashSet();

            if (!all)
            {
                if (ids != null && ids.Any())
                {
                    selected.IntersectWith(ids);
                }

                var dimensions = new Dictionary<int, List<int>>();
                if (customerIds != null && customerIds.Any())
                {
                    dimensions[(int)ProfitForecastDatasDimension.Client] = customerIds;
                }

                foreach (var dimension in (dimensionsFilter ?? new()).Where(x => x.Value != null && x.Value.Any()))
                {
                    dimensions[dimension.Key] = dimension.Value;
                }

                foreach (var dimension in dimensions)
                {
                    selected.IntersectWith(await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecastDataDimension>()
                        .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecastId)
                        .Where(x => x.DimensionNumber == dimension.Key && dimension.Value.Contains(x.DimensionDetailId))
                        .Select(x => x.ProfitForecastDataId)));
                }
            }

            if (!await CheckAccessToFinance(GetCompanies(profitForecast.Companies), false))
            {
                var reviewed = await Db.ColumnDistinctAsync<int>(Db.From<ProfitForecastDataResponsibleEmployee>()
                    .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecastId)
                    .Where(x => x.EmployeeId == UserSession.UserId && x.ReviewAccess)
                    .Select(x => x.ProfitForecastDataId));

                // Neither a reviewer of the forecast nor a finance user: refused with the finance access message.
                if (!reviewed.Any())
                {
                    await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true);
                }

                selected.IntersectWith(reviewed);
            }

            if (selected.Any())
            {
                var update = Db.From<ProfitForecastData>();
                update.WBIn(x => x.Id, selected);

                await Db.ParameterizeUpdateAsync<ProfitForecastData>(new { ReviewStatus = reviewStatus }, update);
            }

            return true;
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
                    // SingleOrDefault() throws when the setup list holds several review-access
                    // entries. Without a setup reviewer the manual reviewer is simply added.
                    var setupReviewer = merged.Where(x => x.ReviewAccess).SingleOrDefault();
                    if (setupReviewer != null)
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

            // Without a resource the current user is written into the request, and the check below
            // runs for that user.
            if (request.ResourceId == null || request.ResourceId == 0)
            {
                request.ResourceId = UserSession.UserId;
            }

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
        #endregion
    }
}
