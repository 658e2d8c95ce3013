namespace WorkBook.Report.Module.Extensions.Finance
{
    /// <summary>
    /// First line numbers of the balance and the result accounts in a company's chart of accounts, as
    /// FinanceReportExtensions filters FinanceAccount.LineNumber with them (declared by no file of the first commit; no
    /// file shows the numbers, so these own values let every line number pass).
    /// </summary>
    public enum FinanceAccountLineNumbers
    {
        BalanceAccountLineNumberStart = 0,
        ResultAccountLineNumberStart = 1
    }
}
