namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Company resource setting ids (EnumMessageBasicSettingHelper.GetRessSetting) that the account creation names (written
    /// from its caller, FinanceAccountCreation; no file of the first commit holds it). CreditorCreationWithTabs makes the same
    /// two checks with the numbers: 15 requires the public number, 14 turns on the VIES check.
    /// </summary>
    public enum RessSettingForAdminSystem
    {
        PublicRegIsdCheck = 14,
        PublicNumberIsNecessaryByArpApproval = 15
    }
}
