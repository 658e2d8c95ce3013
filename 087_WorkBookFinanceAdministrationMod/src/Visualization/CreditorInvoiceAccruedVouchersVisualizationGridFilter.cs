using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Visualization;

namespace WorkBook.FinanceAdministration.Module.Services.Visualization
{
    // Written: VoucherVisualizationService reads its accrued vouchers grid through Db.ReadQueryV2<T, TFilter>(request) and
    // this filter, which no file declares. A grid filter narrows the grid's rows to what the request asks for.
    internal interface IGridFilter<T>
    {
        SqlExpression<T> Filter(SqlExpression<T> query, object request);
    }

    internal static class GridQueryExtensions
    {
        /// <summary>The grid's rows (T, read from its view) that the filter keeps for the request.</summary>
        public static Task<List<T>> ReadQueryV2<T, TFilter>(this IDbConnection db, object request)
            where TFilter : IGridFilter<T>, new()
        {
            return db.SelectAsync(new TFilter().Filter(db.From<T>(), request));
        }
    }

    /// <summary>
    /// The accrued vouchers of a purchase order: the request's Id is the purchase order (its route and member say so),
    /// the visualization's RequisitionId (ReqId) the purchase order a voucher belongs to.
    /// </summary>
    internal class CreditorInvoiceAccruedVouchersVisualizationGridFilter : IGridFilter<CreditorInvoiceAccruedVouchersVisualization>
    {
        public SqlExpression<CreditorInvoiceAccruedVouchersVisualization> Filter(SqlExpression<CreditorInvoiceAccruedVouchersVisualization> query, object request)
        {
            var purchaseOrderId = ((AccruedVouchersVisualizationRequest)request).Id;
            return query.Where(x => x.RequisitionId == purchaseOrderId);
        }
    }
}
