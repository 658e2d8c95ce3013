/*
 * Compares an account's period balance with its budget, both as an amount and as a rounded
 * percentage, recomputed on every read.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(false)]
    public abstract class BudgetBase : PeriodBalanceAccountBase
    {
        public decimal BudgetBalance { get; set; }
        public decimal DiffrenceInAmount => PeriodBalance - BudgetBalance;
        public decimal DiffrenceInAmountPercentage
        {
            get
            {
                // A zero period balance returns 0 here instead of dividing by zero; a zero
                // difference also short-cuts to 0.
                if (DiffrenceInAmount == decimal.Zero || PeriodBalance == decimal.Zero)
                    return 0;

                // Percentage of the period balance, rounded to two places with halves away from
                // zero: balance 300 and budget 200 give 100 / 300 * 100 = 33.33.
                return Decimal.Round((DiffrenceInAmount / PeriodBalance) * 100, 2, MidpointRounding.AwayFromZero);
            }
        }
    }
}
