namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>The list (wbEnum header) of the system account types: 106, as 008's FinanceSystemAccount.SystemAccountId refers to it.</summary>
    public enum SystemAccountTypeMaster
    {
        SystemAccountType = 106
    }
}
