using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Reads whether the purchase order with the given id has amount specification.
/// </summary>
public class GetPurchaseOrderAmountSpecificationQuery(int id) : IRequest<GetPurchaseOrderAmountSpecificationResult>
{
    public int Id { get; } = id;
}

public class GetPurchaseOrderAmountSpecificationResult(bool amountSpecification)
{
    public bool AmountSpecification { get; } = amountSpecification;
}
