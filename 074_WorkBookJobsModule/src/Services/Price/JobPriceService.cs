/*
 * Exposes a job's price records as service endpoints: single and batch reads, deletion, and an
 * amount summary for one price. Single reads and deletion go through the by-id Get, which runs the
 * job access check before handing back a record. Batch reads start from a job query resolved from
 * JobSqlExpressionRequest, join it to prices, and narrow it by price or job ids. Deletion checks
 * that no CallaNo link, revision or purchase-order detail still refers to the price. Only then
 * does it run a stored procedure and broadcast a Deleted notification. The amount summary calls
 * another stored procedure and turns its output parameters into a visualization object, with
 * database nulls becoming zero.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Core.AvailableTime; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Leave; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.Budget; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Job.Quote; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.VariationOrders; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Responses.Job.Price; (namespace held by no part)
using UserRoles = WorkBook.Shared.Constants.Roles;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService :WorkBookService
    {
        /// <summary>
        /// Price logic object, created in the constructor from this service and a price database
        /// context over the shared connector.
        /// </summary>
        private readonly IJobPriceLogic _jobPriceLogic;

       
        private bool doRecalc { get; set; }
        private decimal currencyRate { get; set; }
        public JobPriceService()
        {
            // The context and logic are built once per service instance, so every request handled
            // by this instance uses the same pair.
            IJobPriceDbContext jobPriceDbContext = new JobPriceDbContext(_dbConnector);
            _jobPriceLogic = new JobPriceLogic(this, jobPriceDbContext);
            
        }

        /// <summary>
        /// Copies the setting's Id and ReferenceId, with ReferenceType cast to int, into a settings
        /// notification of the given type, and pushes it through SendToChannel.
        /// </summary>
        private void SendJobPriceSettingNotification(PriceQuoteDisplaySetting setting, NotificationType type)
        {
            var userPriceQuoteDisplaySettingNotification = new PriceQuoteDisplaySettingUpdateNotification
            {
                Id = setting.Id,
                ReferenceId = setting.ReferenceId,
                ReferenceType = (int)setting.ReferenceType,
                Type = type
            };
            SendToChannel(userPriceQuoteDisplaySettingNotification);
        }

        /// <summary>
        /// Returns null for an unknown id without running an access check. For a found price, the
        /// job access check runs before the record is returned.
        /// </summary>
        public async Task<JobPrice> Get(JobPriceRequest request)
        {
            var price = await Db.SingleByIdAsync<JobPrice>(request.Id);
            if (price != null)
            {
                // The returned bool is discarded, so only the effects of resolving the check
                // matter here.
                await ResolveAsync<bool>(new JobAccessCheckRequest { Id = price.JobId });
            }

            return price;
        }

        /// <summary>
        /// Batch read by price id: the resolved job expression is joined to JobPrice and restricted
        /// to the requested price ids, and the JobPrice rows are selected.
        /// </summary>
        public async Task<List<JobPrice>> Get(JobPriceRequest[] requests)
        {
            var jobExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest { });
            jobExpression.Join<Job, JobPrice>((j, p) => j.Id == p.JobId);
            jobExpression.WBIn<Job, JobPrice>(x => x.Id, requests.Select(x => x.Id));
            return await Db.WBSelectAsync<Job, JobPrice>(jobExpression);
        }

        /// <summary>
        /// Kept for older callers; it only forwards the id to the JobPriceDeleteRequest overload.
        /// </summary>
        [RequiredRole(UserRoles.Employee)]
        [Obsolete("Deprecated as of version 13.0. Use JobPriceDeleteRequest instead")]
        public async Task<bool> Delete(JobPriceRequest request)
        {
            return await Delete(new JobPriceDeleteRequest { Id = request.Id });
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(JobPriceDeleteRequest request)
        {
            // Loaded through the access-checked Get, so a price on an inaccessible job is stopped
            // before any check or deletion runs.
            var price = await Get(new JobPriceRequest { Id = request.Id });

            //check if attached to some orders
            if (await Db.ExistsAsync<CallaNoPriceQuoteLink>(x => x.PriceQuoteId == request.Id))
            {
                throw MessageException(MessageEnum.Job_Price_CantDeletePrice);
            }

            // A missing price ends the delete with false instead of an error.
            if (price == null)
            {
                return false;
            }

            // A price blocks deletion whether it is the original or the revised side of a revision
            // pair.
            if (await Db.ExistsAsync<JobPriceRevision>(jpr => jpr.JobPriceId == price.Id || jpr.RevisionJobPriceId == price.Id))
                throw MessageException(MessageEnum.Job_Price_PriceHasRevisions, price.Id.ToString());

            // Collects purchase-order detail links for any activity belonging to this price.
            // Activities are joined in because the detail rows carry only the activity id.
            var activityPurchaseOrderDetails = await Db.WBSelectAsync<JobPriceActivityPurchaseOrderDetail>(Db
                .From<JobPriceActivityPurchaseOrderDetail>()
                .Join<JobPriceActivity>((jpapod, jpa) => jpapod.JobPriceActivityId == jpa.Id)
                .Where<JobPriceActivity>(jpa => jpa.PriceId == price.Id));

            if (activityPurchaseOrderDetails.Any())
            {
                // Resolves the linked details to their purchase order ids for the error message.
                // For example, details on orders 12 and 15 give the argument "12, 15".
                var pos = Db.From<PurchaseOrder>();
                pos.Join<PurchaseOrder, PurchaseOrderDetail>((x, pod) => x.Id == pod.PurchaseId);
                pos.WBIn<PurchaseOrder, PurchaseOrderDetail>(pod => pod.Id, activityPurchaseOrderDetails.Select(jpapod => jpapod.PurchaseOrderDetailId));
                pos.Select(x => x.Id);

                var po = await Db.WBSelectAsync<PurchaseOrder, int>(pos);
                throw MessageException(MessageEnum.Job_Price_RelatedToPurchaseOrders, string.Join(", ",po));
            }
            

            // The stored procedure receives the session user id and the price id. The notification
            // is sent only after it runs without throwing, and it uses the job id and status read
            // before the delete.
            using (var sp = Db.SqlProc("JobPriceDelete", new { UserId = UserSession.UserId, Id = request.Id }))
            {
                await sp.ExecuteNonQueryAsync();
                var notification = new PriceQuoteUpdateNotification()
                {
                    Id = price.Id,
                    JobId = price.JobId,
                    StatusId = price.Status,
                    Type = NotificationType.Deleted
                };
                SendToChannel(notification);
                return true;
            }

        }
        /// <summary>
        /// Wraps the single request in an array, reuses the batch query, and maps each JobPrice
        /// into a JobPriceVisualization by copying matching properties.
        /// </summary>
        public async Task<List<JobPriceVisualization>> Get(JobPricesRequest request)
        {
            var jobPrices = await Get(new JobPricesRequest[] { request });
            return jobPrices.Select(x => new JobPriceVisualization().PopulateWith(x)).ToList();
        }

        public async Task<List<JobPrice>> Get(JobPricesRequest[] requests)
        {
            // An empty request array returns an empty list without resolving the job expression or
            // touching the database.
            if (requests.Count() == 0)
            {
                return [];
            }
            var jobExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest { });
            jobExpression.Join<Job, JobPrice>((j, p) => j.Id == p.JobId);
            // Each request must carry a JobId, because reading Value on a null JobId throws
            // InvalidOperationException. The result holds every price of the listed jobs that the
            // resolved job expression admits.
            jobExpression.WBIn<Job>(x => x.Id, requests.Select(x => x.JobId.Value));
            return await Db.WBSelectAsync<Job, JobPrice>(jobExpression);
        }

        /// <summary>
        /// Goes through the access-checked Get first, so an unknown or inaccessible price fails
        /// before the stored procedure runs.
        /// </summary>
        public async Task<JobPriceAmountVisualization> Get(JobPriceAmountRequest request)
        {
            var price = await Get(new JobPriceRequest { Id = request.Id });

            if (price == null)
            {
                throw MessageException(MessageEnum.Job_Price_NotFound);
            }

            // Every figure comes back in output parameters and not in a result set, so each
            // parameter is registered before execution and read after it.
            using (var sp = Db.SqlProc("GetJobPriceAmountValues", new { UserId = UserSession.UserId, JobPriceId = request.Id }))
            {
                var amount = new JobPriceAmountVisualization { };

                // Output parameters hold their values only after ExecuteNonQueryAsync finishes, so
                // these handles are kept and read below.
                var JobCurrencyCode = sp.AddParam("JobCurrencyCode", direction: ParameterDirection.Output, type: DbType.String);
                var PriceCurrencyCode = sp.AddParam("PriceCurrencyCode", direction: ParameterDirection.Output, type: DbType.String);
                var Revenue = sp.AddParam("Revenue", direction: ParameterDirection.Output, type: DbType.Double);
                var Purchase = sp.AddParam("Purchase", direction: ParameterDirection.Output, type: DbType.Double);
                var GrossProfit = sp.AddParam("GrossProfit", direction: ParameterDirection.Output, type: DbType.Double);
                var GrossProfitPercent = sp.AddParam("GrossProfitPercent", direction: ParameterDirection.Output, type: DbType.Double);
                var ContributionMargin = sp.AddParam("ContributionMargin", direction: ParameterDirection.Output, type: DbType.Double);
                var ContributionMarginPercent = sp.AddParam("ContributionMarginPercent", direction: ParameterDirection.Output, type: DbType.Double);
                var RevenueCurrency = sp.AddParam("RevenueCurrency", direction: ParameterDirection.Output, type: DbType.Double);
                var GrossProfitCurrency = sp.AddParam("GrossProfitCurrency", direction: ParameterDirection.Output, type: DbType.Double);
                var GrossProfitCurrencyPercent = sp.AddParam("GrossProfitCurrencyPercent", direction: ParameterDirection.Output, type: DbType.Double);
                var ContributionMarginCurrency = sp.AddParam("ContributionMarginCurrency", direction: ParameterDirection.Output, type: DbType.Double);
                var ContributionMarginCurrencyPercent = sp.AddParam("ContributionMarginCurrencyPercent", direction: ParameterDirection.Output, type: DbType.Double);
                var Hours = sp.AddParam("Hours", direction: ParameterDirection.Output, type: DbType.Double);
                var ExtraSaleCurrency = sp.AddParam("ExtraSaleCurrency", direction: ParameterDirection.Output, type: DbType.Double);
                var DiscountCurrency = sp.AddParam("DiscountCurrency", direction: ParameterDirection.Output, type: DbType.Double);
                var MaterialSaleCurrency = sp.AddParam("MaterialSaleCurrency", direction: ParameterDirection.Output, type: DbType.Double);
                var VATRate = sp.AddParam("VATRate", direction: ParameterDirection.Output, type: DbType.Double);
                var CurrencyRate = sp.AddParam("CurrencyRate", direction: ParameterDirection.Output, type: DbType.Double);
                var CurrencyDate = sp.AddParam("CurrencyDate", direction: ParameterDirection.Output, type: DbType.DateTime);
                var VATOrTaxAmount = sp.AddParam("VATOrTaxAmount", direction: ParameterDirection.Output, type: DbType.Double);
                var VATOrTaxAmountCurrency = sp.AddParam("VATOrTaxAmountCurrency", direction: ParameterDirection.Output, type: DbType.Double);

                await sp.ExecuteNonQueryAsync();

                amount.JobCurrencyCode = JobCurrencyCode.Value.ToString();
                amount.PriceCurrencyCode = PriceCurrencyCode.Value.ToString();
                // A database null becomes 0, and any other value is converted from double to
                // decimal. For example, 1234.5 becomes 1234.5m and DBNull becomes 0m.
                amount.Revenue = Convert.ToDecimal(Revenue.Value == DBNull.Value ? 0 : Revenue.Value);
                amount.Purchase = Convert.ToDecimal(Purchase.Value == DBNull.Value ? 0 : Purchase.Value);
                amount.GrossProfit = Convert.ToDecimal(GrossProfit.Value == DBNull.Value ? 0 : GrossProfit.Value);
                amount.GrossProfitPercent = Convert.ToDecimal(GrossProfitPercent.Value == DBNull.Value ? 0 : GrossProfitPercent.Value);
                amount.ContributionMargin = Convert.ToDecimal(ContributionMargin.Value == DBNull.Value ? 0 : ContributionMargin.Value);
                amount.ContributionMarginPercent = Convert.ToDecimal(ContributionMarginPercent.Value == DBNull.Value ? 0 : ContributionMarginPercent.Value);
                amount.RevenueCurrency = Convert.ToDecimal(RevenueCurrency.Value == DBNull.Value ? 0 : RevenueCurrency.Value);
                amount.GrossProfitCurrency = Convert.ToDecimal(GrossProfitCurrency.Value == DBNull.Value ? 0 : GrossProfitCurrency.Value);
                amount.GrossProfitCurrencyPercent = Convert.ToDecimal(GrossProfitCurrencyPercent.Value == DBNull.Value ? 0 : GrossProfitCurrencyPercent.Value);
                amount.ContributionMarginCurrency = Convert.ToDecimal(ContributionMarginCurrency.Value == DBNull.Value ? 0 : ContributionMarginCurrency.Value);
                amount.ContributionMarginCurrencyPercent = Convert.ToDecimal(ContributionMarginCurrencyPercent.Value == DBNull.Value ? 0 : ContributionMarginCurrencyPercent.Value);
                amount.Hours = Convert.ToDecimal(Hours.Value == DBNull.Value ? 0 : Hours.Value);
                amount.ExtraSaleCurrency = Convert.ToDecimal(ExtraSaleCurrency.Value == DBNull.Value ? 0 : ExtraSaleCurrency.Value);
                amount.DiscountCurrency = Convert.ToDecimal(DiscountCurrency.Value == DBNull.Value ? 0 : DiscountCurrency.Value);
                amount.MaterialSaleCurrency = Convert.ToDecimal(MaterialSaleCurrency.Value == DBNull.Value ? 0 : MaterialSaleCurrency.Value);
                amount.VATRate = Convert.ToDecimal(VATRate.Value == DBNull.Value ? 0 : VATRate.Value);

                // A null currency rate comes back as 0, so callers cannot tell a missing rate from
                // a zero rate.
                amount.CurrencyRate = Convert.ToDecimal(CurrencyRate.Value == DBNull.Value ? 0 : CurrencyRate.Value);
                // Convert.ToDateTime(null) returns DateTime.MinValue, so a missing currency date
                // shows up as DateTime.MinValue and not as null.
                amount.CurrencyDate = Convert.ToDateTime(CurrencyDate.Value == DBNull.Value ? null : CurrencyDate.Value);

                // The VAT or tax amounts follow the same rule, with null becoming 0 for both the
                // job-currency and price-currency figures.
                amount.VATOrTaxAmount = Convert.ToDecimal(VATOrTaxAmount.Value == DBNull.Value ? 0 : VATOrTaxAmount.Value);
                amount.VATOrTaxAmountCurrency = Convert.ToDecimal(VATOrTaxAmountCurrency.Value == DBNull.Value ? 0 : VATOrTaxAmountCurrency.Value);

                return amount;
            }
        }
    }
}
