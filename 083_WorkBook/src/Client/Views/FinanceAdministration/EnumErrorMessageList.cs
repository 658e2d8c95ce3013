namespace WorkBook.Client.Views.FinanceAdministration
{
    /// <summary>
    /// Message ids (EnumMessageBasicSettingHelper.GetMessage) that the journal list names (written from its caller,
    /// GeneralLedgerList; no file of the first commit holds it): each name carries its message number.
    /// </summary>
    public enum EnumErrorMessageList
    {
        MessageNo62445 = 62445,
        MessageNo62774 = 62774,
        MessageNo62779 = 62779,
        MessageNo62802 = 62802
    }
}
