/*
 * Checks the period each SkatLogicPeriodHelper method returns for a deadline date. The cases cover
 * a leap-year February and periods that fall in the previous calendar year.
 */
using System;
using FennoRel.FinanceAdministration.Logic.Skat;
using Xunit;

namespace WorkBook.Tests.FinanceAdministration;

// VAT return periods of part 086: the period a Skat VAT deadline reports on.
public class SkatVatPeriodTests
{
    [Fact]
    public void Deadline_gives_the_previous_month_quarter_and_half_year()
    {
        // A deadline of 31 March 2024 reports on February, which ends on the 29th because 2024 is
        // a leap year.
        var (monthFrom, monthTo) = SkatLogicPeriodHelper.GetPreviousMonth(new DateTime(2024, 3, 31));
        Assert.Equal(new DateTime(2024, 2, 1), monthFrom);
        Assert.Equal(new DateTime(2024, 2, 29), monthTo);

        // 10 February is in the first quarter, so the previous quarter is October to December of
        // 2023.
        var (quarterFrom, quarterTo) = SkatLogicPeriodHelper.GetPreviousQuarter(new DateTime(2024, 2, 10));
        Assert.Equal(new DateTime(2023, 10, 1), quarterFrom);
        Assert.Equal(new DateTime(2023, 12, 31), quarterTo);

        // 1 March is in the first half-year, so the previous half is July to December 2023.
        var (halfFrom, halfTo) = SkatLogicPeriodHelper.GetPreviousHalfYear(new DateTime(2024, 3, 1));
        Assert.Equal(new DateTime(2023, 7, 1), halfFrom);
        Assert.Equal(new DateTime(2023, 12, 31), halfTo);
    }
}
