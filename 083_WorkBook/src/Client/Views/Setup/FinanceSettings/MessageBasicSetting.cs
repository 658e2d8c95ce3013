namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    /// <summary>
    /// The message ids that the currency definitions page hands to EnumMessageBasicSettingHelper.GetMessage as
    /// MessageBasicSetting.X (written from its caller; no file holds them or shows their ids): message ids of their own,
    /// from 71101.
    /// </summary>
    public static class MessageBasicSetting
    {
        public const int CURRENCYDEFINITION_CHANGEBASECURRENCY = 71101;
        public const int CURRENCYDEFINITION_CHANGERATETABLE = 71102;
        public const int CURRENCYDEFINITION_CANNOT_BLOCK_BASE_OR_DEFAULT_CURRENCY = 71103;
        public const int CURRENCYDEFINITION_HAS_TRANSACTIONS = 71104;
    }
}
