/*
 * Pairs a query carrying invoice ids with its result type; through IRequest, a handler for
 * GetCreditorInvoiceByIdsQuery returns GetCreditorInvoiceByIdsResult.
 */
using System.Collections.Generic;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices;

/// <summary>
/// Loads creditor invoices by their ids (no access check).
/// </summary>
public class GetCreditorInvoiceByIdsQuery(IReadOnlyCollection<int> ids) : IRequest<GetCreditorInvoiceByIdsResult>
{
    public IReadOnlyCollection<int> Ids { get; } = ids;
}

/// <summary>
/// The constructor stores the collection reference it is given as is, without copying or filtering
/// it.
/// </summary>
public class GetCreditorInvoiceByIdsResult(IReadOnlyCollection<CreditorInvoiceBO> creditorInvoices)
{
    public IReadOnlyCollection<CreditorInvoiceBO> CreditorInvoices { get; } = creditorInvoices;
}
