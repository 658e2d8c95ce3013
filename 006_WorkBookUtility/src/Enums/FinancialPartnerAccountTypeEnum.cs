namespace WorkBook.Utility.Enums
{
    /// <summary>
    /// The account type of a financial partner (FinancialPartner.AccountType, column ArpAccType: wbEnum 102),
    /// Debtor or Creditor. Written from its callers, which compare it cast to int.
    /// </summary>
    public enum FinancialPartnerAccountTypeEnum
    {
        Debtor = 1,
        Creditor = 2
    }
}
