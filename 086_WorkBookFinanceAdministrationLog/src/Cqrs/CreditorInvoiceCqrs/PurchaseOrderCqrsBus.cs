/*
 * Answers one yes-or-no question about a purchase order. It sends a query through a CqrsRequestBus
 * with a single registered handler that uses the given IDbConnector.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Handlers;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.DataAccess;

#nullable enable

namespace WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

public class PurchaseOrderCqrsBus : IPurchaseOrderCqrsBus
{
    #region Fields

    private readonly ICqrsRequestBus _bus;

    #endregion Fields

    #region Constructors

    public PurchaseOrderCqrsBus(IDbConnector dbConnector)
    {
        // The single entry is keyed by IRequest<GetPurchaseOrderAmountSpecificationResult>.
        // Requests of other result types cannot be resolved and throw KeyNotFoundException.
        var queriesExecutors = new Dictionary<Type, Handler>
        {
            {
                typeof(IRequest<GetPurchaseOrderAmountSpecificationResult>),
                new GetPurchaseOrderAmountSpecificationHandler(dbConnector)
            },
        };
        _bus = new CqrsRequestBus(x => queriesExecutors[x]);
    }

    #endregion Constructors

    #region Methods

    public async Task<bool> GetPurchaseOrderAmountSpecification(int purchaseOrderId)
    {
        // The result is reduced to its AmountSpecification flag.
        return (await _bus.Send(new GetPurchaseOrderAmountSpecificationQuery(purchaseOrderId))).AmountSpecification;
    }

    #endregion Methods
}
