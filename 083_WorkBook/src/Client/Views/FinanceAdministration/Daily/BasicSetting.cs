namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Basic setting ids (EnumMessageBasicSettingHelper.GetBasicSetting) that the account creation names (written from its
    /// caller, FinanceAccountCreation; no file of the first commit holds it). CountryStateCounties is 700: AccountPayableList
    /// shows its state and county columns on basic setting 700.
    /// </summary>
    public enum BasicSetting
    {
        CountryStateCounties = 700
    }
}
