/*
 * Splits one signed account balance into trial-balance debit and credit columns; the subclass adds
 * report-row placement and an as-of date.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(false)]
    public abstract class TrialBalanceAccountsSimple : FinanceAccountBase
    {
        public decimal DebitBalance => Balance > Decimal.Zero ? Balance : Decimal.Zero;
        /// <summary>
        /// A negative balance is negated into credit: -50 gives credit 50 and debit 0. A zero
        /// balance leaves both columns at 0.
        /// </summary>
        public decimal CreditBalance => Balance < Decimal.Zero ? (Balance * Decimal.MinusOne) : Decimal.Zero;
        public decimal Balance { get; set; }
    }

    [DatabaseTable(false)]
    public abstract class TrialBalanceAccounts : TrialBalanceAccountsSimple
    {
        public int LineNumber { get; set; }
        public bool? ReportPageBreak { get; set; }
        public DateTime AsOfDate { get; set; }
    }
}
