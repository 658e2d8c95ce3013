namespace WorkBook.Shared.DataAccess.Enums
{
    /// <summary>
    /// Account types of a financial partner (column ArpAccType, wbEnum header 102); compared with the int
    /// FinancialPartner.AccountType, so int constants. Values from the tree: DebtorService (087) reads 0 as
    /// "debtor" and the creditor queries (018, 087, 095) filter on 1.
    /// </summary>
    public static class AccountType
    {
        public const int Debtor = 0;
        public const int Creditor = 1;
    }
}
