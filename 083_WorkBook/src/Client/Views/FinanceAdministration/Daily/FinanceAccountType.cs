namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// The account type of a finance account (debtor or creditor) as the account screens send it (written from its caller,
    /// FinanceAccountCreation; no file of the first commit holds it). Debtor 0 and Creditor 1, the ArpAccType values the
    /// chart of accounts jumps on (0 to the debtor page, 1 to the creditor page) and AccountPayableList's default.
    /// </summary>
    public enum FinanceAccountType
    {
        Debtor = 0,
        Creditor = 1
    }
}
