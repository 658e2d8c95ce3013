namespace WorkBook.FinanceAdministration.Logic.DTO.FinanceAccount
{
    /// <summary>
    /// The account types a secondary chart account may have (SecondaryChartAccountLogic.ValidateAccountType). No file
    /// shows the values; 008's SecondaryChartAccountDTO.AccountType documents 0 and 1 as the only types, so Debet is 0
    /// and Kredit 1.
    /// </summary>
    public enum SecondaryChartAccountTypeEnum
    {
        Debet = 0,
        Kredit = 1
    }
}
