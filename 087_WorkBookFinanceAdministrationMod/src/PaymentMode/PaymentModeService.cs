/*
 * Serves authenticated read requests for two payment-mode views through OrmLite: payment-mode
 * visualizations keyed by reference id, reference type and company, and creditor payment-mode
 * visualizations keyed by id and company. Array requests are batched into one query through
 * WBMultiIn. List requests build an expression that filters only on the optional fields that are
 * set.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode;

namespace WorkBook.FinanceAdministration.Module.Services.PaymentMode;

[Authenticate]
public class PaymentModeService : WorkBookService
{
    /// <summary>
    /// Builds one WBMultiIds per request, with ReferenceId, ReferenceType and CompanyId in Id1 to
    /// Id3, in the same order as the column selectors given to WBMultiIn.
    /// </summary>
    public async Task<List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PaymentModeVisualization>>
        Get(PaymentModeRequest[] requests) =>
        await Db.WBSelectAsync(
            Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PaymentModeVisualization>().WBMultiIn(x => x.ReferenceId, x => x.ReferenceType, x => x.CompanyId,
            requests.Select(x => new WBMultiIds { Id1 = x.ReferenceId, Id2 = x.ReferenceType, Id3 = x.CompanyId })));

    /// <summary>
    /// Wraps the request in a one-element array to reuse the batch query, and returns the default
    /// when no row matches.
    /// </summary>
    public async Task<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PaymentModeVisualization> Get(PaymentModeRequest request) =>
        (await Get(new PaymentModeRequest[] { request })).FirstOrDefault();

    public async Task<List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PaymentModeVisualization>>
        Get(PaymentModesRequest request)
    {
        SqlExpression<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PaymentModeVisualization> q =
            Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PaymentModeVisualization>();
        // Makes OrmLite qualify each column with the table name in the generated SQL.
        q.PrefixFieldWithTableName = true;

        // Each filter is added only when its value is set, so an empty request returns every row,
        // and successive Where calls combine with AND.
        if (request.CompanyId.HasValue) q.Where(x => x.CompanyId == request.CompanyId.Value);
        if (request.ReferenceType.HasValue) q.Where(x => x.ReferenceType == request.ReferenceType);

        return await Db.SelectAsync(q);
    }

    /// <summary>
    /// Uses the same batching with two columns: Id goes in Id1 and CompanyId in Id2.
    /// </summary>
    public async Task<List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization>>
        Get(CreditorPaymentModeVisualizationRequest[] requests) =>
        await Db.WBSelectAsync(
            Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization>().WBMultiIn(x => x.Id, x => x.CompanyId,
            requests.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.CompanyId })));

    /// <summary>
    /// Queries directly instead of reusing the batch path, and yields the default when nothing
    /// matches.
    /// </summary>
    public async Task<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization> Get(CreditorPaymentModeVisualizationRequest request) =>
        await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization>(x => x.Id == request.Id && request.CompanyId == x.CompanyId);

    public async Task<List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization>>
        Get(CreditorPaymentModesVisualizationRequest request)
    {
        SqlExpression<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization> q =
            Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode.PayModeCreditorVisualization>();

        // CompanyId is the only filter, so leaving it unset returns all creditor rows.
        if (request.CompanyId.HasValue) q.Where(x => x.CompanyId == request.CompanyId.Value);

        return await Db.SelectAsync(q);
    }
}
