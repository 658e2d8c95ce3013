namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Company resource setting ids (EnumMessageBasicSettingHelper.GetRessSetting) that the creditor settings name
    /// (written from its caller, CreditorBasicSettingsControl; no file of the first commit holds it).
    /// CheckCustSupArQuote is 14: BasicDebtorSettings, the debtor twin of the same check box, reads setting 14.
    /// </summary>
    public enum RessEnum
    {
        CheckCustSupArQuote = 14
    }
}
