/*
 * Contract that computes the next depreciation expense from an asset's history.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public interface IDepreciationMethod
{
    DepreciationExpense CalculateNextDepreciationExpense(FixedAssetHistory history);
}
