namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    /// <summary>
    /// Account-type levels of the finance administration (the lower, the more access), as the
    /// profit forecast's account-type check takes them. Written from that check's default
    /// argument; the value is 008's advanced-user level (2) that the other callers of the check
    /// and the service's RequiredRole("2") use.
    /// </summary>
    public enum MyAdmAccountTypes
    {
        ProfitForecast = (int)WorkBook.Shared.Constants.UserAccountType.AdvancedUser
    }
}
