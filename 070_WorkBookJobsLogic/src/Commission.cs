namespace WorkBook.Jobs.Logic;

/// <summary>
/// The commission a commission line adds (074's invoice line and price activity services call it; no file holds it).
/// A factor is a multiplier on the purchases (the request's description: 0.1 on purchases of 5000 gives 500); a fixed
/// amount is taken as it is and its percentage is its share of the purchases (0 when there are none). The callers check
/// beforehand that exactly one of the two is given and that it is positive.
/// </summary>
public static class Commission
{
    public static (decimal commission, decimal percentage) GetCommissionValues(decimal purchasesTotal, decimal? commissionAmount, decimal? commissionFactor)
    {
        if (commissionAmount.HasValue)
        {
            return (commissionAmount.Value, purchasesTotal == 0 ? 0 : commissionAmount.Value / purchasesTotal);
        }

        var factor = commissionFactor ?? 0;
        return (purchasesTotal * factor, factor);
    }
}
