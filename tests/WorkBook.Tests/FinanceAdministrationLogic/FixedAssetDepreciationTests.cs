/*
 * Tests the fixed-asset depreciation pieces on in-memory histories built from a Creation and a
 * Capitalization operation. It covers the first-period expense of the straight-line,
 * sum-of-years-digits and double-declining methods, the period and date helpers, and the checks
 * FixedAssetHistory.Add makes on each operation it receives.
 */
using System;
using System.Collections.Generic;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using Xunit;

namespace WorkBook.Tests.FinanceAdministration;

// Fixed asset depreciation rules of part 086: the asset history the depreciation methods read,
// the straight-line / sum-of-years-digits expense, the period numbering and the history's checks.
public class FixedAssetDepreciationTests
{
    // The chain that DepreciationExpenseCalculator.CreateDepreciationMethod builds around each method.
    private static IDepreciationMethod Chain(IDepreciationMethod method) =>
        new CapExpenseToBookValue(new RoundExpense(new ClampExpenseForOverDepreciatedAssets(method)));

    /// <summary>
    /// Builds a history in the order Add requires: Creation first, with the method and the lifetime
    /// in months, then Capitalization, with the cost and a first depreciation date on the last day
    /// of a month.
    /// </summary>
    private static FixedAssetHistory Capitalized(DepreciationMethod method, decimal cost, int lifeMonths)
    {
        var history = FixedAssetHistory.Empty();
        history.Add(new FixedAssetOperation
        {
            OperationType = FixedAssetOperationType.Creation,
            OperationDate = new DateTime(2024, 1, 10),
            DepreciationMethod = method,
            AssetLifetime = lifeMonths
        });
        history.Add(new FixedAssetOperation
        {
            OperationType = FixedAssetOperationType.Capitalization,
            OperationDate = new DateTime(2024, 1, 15),
            Amount = cost,
            FirstDepreciationDate = new DateTime(2024, 1, 31)
        });
        return history;
    }

    [Fact]
    public void StraightLine_spreads_cost_evenly_over_the_useful_life()
    {
        var history = Capitalized(DepreciationMethod.StraightLine, 1200m, 12);

        // The method is wrapped in the same chain the calculator builds, so the amount below is
        // clamped, rounded and capped as the calculator would do it.
        var first = Chain(new StraightLineDepreciation()).CalculateNextDepreciationExpense(history);

        Assert.Equal(1, first.Period);
        // 1200 over 12 months gives 100 for period 1. Computing the expense leaves the history as
        // it was: the next date is still the first date and the book value is still 1200.
        Assert.Equal(100m, first.Amount);
        Assert.Equal(new DateTime(2024, 1, 31), history.NextDepreciationDate);
        Assert.Equal(1200m, history.CurrentBookValue);
    }

    [Fact]
    public void SumOfYearsDigits_takes_the_largest_share_first()
    {
        var history = Capitalized(DepreciationMethod.SumOfDigitsBalance, 7800m, 12);

        var first = Chain(new SumOfYearsDigitsDepreciation()).CalculateNextDepreciationExpense(history);

        // 12 / (1 + 2 + ... + 12) = 12 / 78 of the cost in the first month.
        Assert.Equal(1, first.Period);
        // 1 + 2 + … + 12 = 78, and 7800 × 12 / 78 = 1200.
        Assert.Equal(1200m, first.Amount);
    }

    [Fact]
    public void DoubleDecliningBalance_takes_twice_the_straight_line_rate_of_the_remaining_book_value()
    {
        var history = Capitalized(DepreciationMethod.DoubleDecliningBalance, 1200m, 12);

        // Here the calculator itself picks the method from the history's DepreciationMethod, and
        // 1200 × 2 / 12 = 200.
        var first = DepreciationExpenseCalculator.CalculateNextDepreciationExpense(history);

        // 2 / 12 of the whole cost in the first month.
        Assert.Equal(1, first.Period);
        Assert.Equal(200m, first.Amount);
    }

    [Fact]
    public void Depreciation_periods_count_months_from_the_first_depreciation_date_and_end_on_month_end()
    {
        var firstDate = new DateTime(2024, 1, 15);

        // From a first date on the 15th, a date on the 1st two months later is period 3, and
        // period 3 falls on the last day of that month. 2.345 rounds away from zero to 2.35, not
        // to the even 2.34.
        Assert.Equal(3, DepreciationHelpers.GetDepreciationPeriodNumber(firstDate, new DateTime(2024, 3, 1)));
        Assert.Equal(new DateTime(2024, 3, 31), DepreciationHelpers.GetDepreciationDate(firstDate, 3));
        Assert.Equal(2.35m, DepreciationHelpers.Round(2.345m));
        // Two ranges in consecutive months with no shared day have no overlap, which comes back as
        // null.
        Assert.Null(DepreciationHelpers.GetOverlap(
            new DateTime(2024, 1, 1), new DateTime(2024, 1, 31),
            new DateTime(2024, 2, 1), new DateTime(2024, 2, 28)));
    }

    [Fact]
    public void History_rejects_an_operation_before_creation_and_a_depreciation_not_on_month_end()
    {
        var empty = FixedAssetHistory.Empty();
        // A Capitalization added to an empty history is refused with a FluentValidation
        // ValidationException, because Creation must come first.
        var noCreation = Assert.Throws<ServiceStack.FluentValidation.ValidationException>(() => empty.Add(new FixedAssetOperation
        {
            OperationType = FixedAssetOperationType.Capitalization,
            OperationDate = new DateTime(2024, 1, 15),
            Amount = 100m,
            FirstDepreciationDate = new DateTime(2024, 1, 31)
        }));
        Assert.Equal("First operation must be Creation", noCreation.Message);

        var history = Capitalized(DepreciationMethod.StraightLine, 1200m, 12);
        // A Depreciation dated the day before month end is refused even though its month is given.
        var notMonthEnd = Assert.Throws<ServiceStack.FluentValidation.ValidationException>(() => history.Add(new FixedAssetOperation
        {
            OperationType = FixedAssetOperationType.Depreciation,
            OperationDate = new DateTime(2024, 1, 30),
            Amount = 100m,
            DepreciationMonth = 1
        }));
        Assert.Equal("Depreciation must be performed in the last day of the month", notMonthEnd.Message);
    }
}
