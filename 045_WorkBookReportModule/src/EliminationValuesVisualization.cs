/*
 * Plain value holder linking a transaction to its elimination transaction, with amount, date and
 * reference.
 */
using System;

namespace WorkBook.Report.Module;

internal struct EliminationValuesVisualization
{
    public int TransactionId;
    public int EliminationTransactionId;
    public decimal Amount;
    public DateTime PostDate;
    public string PaymentReference;
}
