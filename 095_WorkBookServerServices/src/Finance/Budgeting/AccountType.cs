namespace WorkBook.Server.Services.Finance.Budgeting
{
    /// <summary>
    /// The kinds of finance accounts (FinAccount.AccType, FinBudAcc.AccType) that the budget account lists pick, as
    /// int constants because the columns are compared as int. Values from the tree: 086's FinanceAccountTypeLogic reads
    /// account type 0 as operating (profit and loss) and 1 as balance sheet, and 087's holding accounts take only 1
    /// (balance).
    /// </summary>
    public static class AccountType
    {
        public const int PLAccount = 0;
        public const int BalanceAccount = 1;
    }
}
