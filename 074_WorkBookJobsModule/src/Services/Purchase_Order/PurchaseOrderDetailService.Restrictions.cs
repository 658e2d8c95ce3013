/*
 * Reports, for one purchase order, which conditions on its detail lines hold, so callers can tell
 * which changes are restricted. It starts from the job query resolved through
 * JobSqlExpressionRequest, joins PurchaseOrder and filters on the requested id, and throws
 * PODoesntExist when that finds nothing. It then joins PurchaseOrderDetail and runs one existence
 * query per flag. Each query runs on a clone, so the extra joins and filters of one flag never
 * carry into the next.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    // Purchase order detail line modifications
    public partial class PurchaseOrderDetailService
    {
        public async Task<PurchaseOrderRestrictionsVisualization> Get(PurchaseOrderRestrictionsVisualizationRequest request)
        {
            var restrictions = new PurchaseOrderRestrictionsVisualization();
            var job = await this.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            job.Join<PurchaseOrder>((j, po) => j.Id == po.JobId);
            job.Where<PurchaseOrder>(x => x.Id == request.Id);

            if (!await ServiceStackHacks.ExistsAsync(this.Db, job.Clone()))
                throw this.MessageException(MessageEnum.PODoesntExist);

            // Join is an inner join, so from here on every flag needs at least one detail line of
            // this purchase order to be true.
            job.Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId);

            // HasCachedValues is true when any line has a nonzero cost or sale figure, or a margin
            // other than 1. Null figures count as 0 and a null margin counts as 1, so a line with
            // every value null does not count.
            restrictions = new PurchaseOrderRestrictionsVisualization
            {
                HasLines = await ServiceStackHacks.ExistsAsync(this.Db, job.Clone()),
                HasCachedValues = await ServiceStackHacks.ExistsAsync(this.Db,
                    job.Clone()
                    .Where<PurchaseOrderDetail>(x => (x.UnitCost ?? 0) != 0 ||
                    (x.UnitCostTotal ?? 0) != 0 ||
                    (x.Unit ?? 0) != 0 ||
                    (x.ProfitMargin ?? 1) != 1 ||
                    (x.UnitSaleTotal ?? 0) != 0)),
                HasPriceQuoteLinks = await ServiceStackHacks.ExistsAsync(this.Db,
                    job.Clone()
                    .Join<PurchaseOrderDetail, JobPriceActivityPurchaseOrderDetail>((pod, jpapod) => pod.Id == jpapod.PurchaseOrderDetailId)
                ),
                HasVendorInvoiceLinks = await ServiceStackHacks.ExistsAsync(this.Db,
                    job.Clone()
                    .Join<PurchaseOrderDetail, PurchaseOrderDetailCreditorInvoiceDetail>((pod, podvid) => pod.Id == podvid.PurchaseOrderDetailId)
                ),
                HasLineOverrideRates = await ServiceStackHacks.ExistsAsync(this.Db,
                    job.Clone()
                    .Where<PurchaseOrderDetail>(x => x.OverrideCurrencyRate != null)
                )
            };

            return restrictions;
        }
    }
}
