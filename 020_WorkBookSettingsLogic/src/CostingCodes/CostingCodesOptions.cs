/*
 * Filter settings for a costing-code query: two hide flags defaulting to false, and optional
 * company, client and expense-type filters that default to null.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Settings.Logic.CostingCodes;

public record CostingCodesOptions
{
    public bool HideInactive { get; init; } = false;
    public bool HideLevelTwo { get; init; } = false;
    public IReadOnlyCollection<int>? CompanyFilter { get; init; }
    public IReadOnlyCollection<int>? ClientFilter { get; init; }
    public IReadOnlyCollection<CostingCodeExpenseType>? ExpenseTypeFilter { get; init; }
}
