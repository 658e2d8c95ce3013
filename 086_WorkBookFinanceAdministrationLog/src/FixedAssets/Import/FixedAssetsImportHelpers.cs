/*
 * Provides extension methods for fixed-asset import that list the account numbers and IDs in use
 * and fill in values the import row left out. Each Determine method follows the same order: return
 * the explicit value if present, else derive it from two related values, else return null. This
 * lets a row give any two of initial value, accumulated depreciation and current book value, or
 * any two of first date, next date and completed depreciations. The group validator uses
 * DetermineInitialValue to decide whether group accounts must be complete.
 */
using WorkBook.Shared.ServiceModel.Static.Date;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

internal static class FixedAssetsImportHelpers
{
    /// <summary>
    /// Lazily yields a (field name, account number) pair for each non-null, non-empty number in a
    /// fixed order of seven fields; the field name lets a caller attach errors to the right column.
    /// Empty strings count as not given, and duplicate numbers are not removed.
    /// </summary>
    internal static IEnumerable<(string Field, string AccountNumber)> UsedAccountNumbers(
        this FixedAssetImportItem asset)
    {
        if (!string.IsNullOrEmpty(asset.AssetAccountNumber))
        {
            yield return (nameof(FixedAssetImportItem.AssetAccountNumber), asset.AssetAccountNumber);
        }

        if (!string.IsNullOrEmpty(asset.AccumulatedDepreciationAccountNumber))
        {
            yield return (
                nameof(FixedAssetImportItem.AccumulatedDepreciationAccountNumber),
                asset.AccumulatedDepreciationAccountNumber);
        }

        if (!string.IsNullOrEmpty(asset.DepreciationExpenseAccountNumber))
        {
            yield return (
                nameof(FixedAssetImportItem.DepreciationExpenseAccountNumber),
                asset.DepreciationExpenseAccountNumber);
        }

        if (!string.IsNullOrEmpty(asset.RevaluationAccountNumber))
        {
            yield return (nameof(FixedAssetImportItem.RevaluationAccountNumber), asset.RevaluationAccountNumber);
        }

        if (!string.IsNullOrEmpty(asset.DisposalAccountNumber))
        {
            yield return (nameof(FixedAssetImportItem.DisposalAccountNumber), asset.DisposalAccountNumber);
        }

        if (!string.IsNullOrEmpty(asset.ExistingAssetAccountNumber))
        {
            yield return (nameof(FixedAssetImportItem.ExistingAssetAccountNumber), asset.ExistingAssetAccountNumber);
        }

        if (!string.IsNullOrEmpty(asset.ExistingAccumulatedDepreciationAccountNumber))
        {
            yield return (
                nameof(FixedAssetImportItem.ExistingAccumulatedDepreciationAccountNumber),
                asset.ExistingAccumulatedDepreciationAccountNumber);
        }
    }

    /// <summary>
    /// Yields the group's five account IDs that have values, in a fixed order, skipping nulls; the
    /// same ID used for two roles is yielded twice.
    /// </summary>
    internal static IEnumerable<int> UsedAccountIds(this FixedAssetsGroup group)
    {
        if (group.AssetAccountId.HasValue)
        {
            yield return group.AssetAccountId.Value;
        }

        if (group.AccumulatedDepreciationAccountId.HasValue)
        {
            yield return group.AccumulatedDepreciationAccountId.Value;
        }

        if (group.DepreciationExpenseAccountId.HasValue)
        {
            yield return group.DepreciationExpenseAccountId.Value;
        }

        if (group.RevaluationAccountId.HasValue)
        {
            yield return group.RevaluationAccountId.Value;
        }

        if (group.DisposalAccountId.HasValue)
        {
            yield return group.DisposalAccountId.Value;
        }
    }

    /// <summary>
    /// An explicit book value wins. Otherwise initial minus accumulated, e.g. 1000 - 300 = 700. If
    /// only the initial value is known it is returned unchanged, as if nothing were depreciated,
    /// and it is null when that is missing too.
    /// </summary>
    internal static decimal? DetermineCurrentBookValue(this FixedAssetImportItem importItem)
    {
        if (importItem.CurrentBookValue.HasValue)
        {
            return importItem.CurrentBookValue.Value;
        }

        if (importItem.InitialValue.HasValue)
        {
            if (importItem.AccumulatedDepreciation.HasValue)
            {
                return importItem.InitialValue.Value - importItem.AccumulatedDepreciation.Value;
            }
        }

        return importItem.InitialValue;
    }

    /// <summary>
    /// Reverse of the book value rule: book value 700 plus accumulated 300 gives 1000. Unlike
    /// DetermineCurrentBookValue it has no one-value fallback, so both must be present.
    /// </summary>
    internal static decimal? DetermineInitialValue(this FixedAssetImportItem importItem)
    {
        if (importItem.InitialValue.HasValue)
        {
            return importItem.InitialValue.Value;
        }

        if (importItem.CurrentBookValue.HasValue && importItem.AccumulatedDepreciation.HasValue)
        {
            return importItem.CurrentBookValue.Value + importItem.AccumulatedDepreciation.Value;
        }

        return null;
    }

    /// <summary>
    /// Initial minus book value, e.g. 1000 - 700 = 300; null unless both are present.
    /// </summary>
    internal static decimal? DetermineAccumulatedDepreciation(this FixedAssetImportItem importItem)
    {
        if (importItem.AccumulatedDepreciation.HasValue)
        {
            return importItem.AccumulatedDepreciation.Value;
        }

        if (importItem.CurrentBookValue.HasValue && importItem.InitialValue.HasValue)
        {
            return importItem.InitialValue.Value - importItem.CurrentBookValue.Value;
        }

        return null;
    }

    /// <summary>
    /// An explicit count of completed depreciations wins. Otherwise the month gap between the first
    /// and next depreciation dates stands in for it.
    /// </summary>
    internal static int? DetermineDepreciationPeriod(this FixedAssetImportItem importItem)
    {
        if (importItem.DepreciationsCompleted != null)
        {
            return importItem.DepreciationsCompleted;
        }

        if (importItem.FirstDepreciationDate != null && importItem.NextDepreciationDate != null)
        {
            return importItem.FirstDepreciationDate.Value
                .MonthDifference(importItem.NextDepreciationDate.Value);
        }

        return null;
    }

    /// <summary>
    /// Useful life from the group takes priority over the item's own, so an item's value is ignored
    /// when its group sets one. For example, a life of 60 months with 12 done gives 48. No lower
    /// bound is applied, so a period longer than the life gives a negative count.
    /// </summary>
    internal static int? DetermineDepreciationsLeft(this FixedAssetImportItem importItem, FixedAssetsGroup? group)
    {
        var depreciationPeriod = importItem.DetermineDepreciationPeriod();
        if (depreciationPeriod == null)
        {
            return null;
        }

        if (group != null && group.UsefulLifeMonths != null)
        {
            return group.UsefulLifeMonths - depreciationPeriod;
        }

        if (importItem.UsefulLifeMonths != null)
        {
            return importItem.UsefulLifeMonths.Value - depreciationPeriod.Value;
        }

        return null;
    }

    /// <summary>
    /// An explicit first date is passed through GetLastDayOfMonth. Otherwise it steps back from the
    /// next date by the completed count, e.g. 12 months earlier, and is normalised the same way.
    /// </summary>
    internal static DateTime? DetermineFirstDepreciationDate(this FixedAssetImportItem importItem)
    {
        if (importItem.FirstDepreciationDate != null)
        {
            return importItem.FirstDepreciationDate.Value.GetLastDayOfMonth();
        }

        if (importItem.NextDepreciationDate != null && importItem.DepreciationsCompleted != null)
        {
            return importItem.NextDepreciationDate.Value
                .AddMonths(-importItem.DepreciationsCompleted.Value)
                .GetLastDayOfMonth();
        }

        return null;
    }

    /// <summary>
    /// Mirror of the first-date rule: an explicit next date is normalised, otherwise it is the
    /// first date moved forward by the completed count and then normalised.
    /// </summary>
    internal static DateTime? DetermineNextDepreciationDate(this FixedAssetImportItem importItem)
    {
        if (importItem.NextDepreciationDate != null)
        {
            return importItem.NextDepreciationDate.Value.GetLastDayOfMonth();
        }

        if (importItem.FirstDepreciationDate != null && importItem.DepreciationsCompleted != null)
        {
            return importItem.FirstDepreciationDate.Value
                .AddMonths(importItem.DepreciationsCompleted.Value)
                .GetLastDayOfMonth();
        }

        return null;
    }
}
