namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    /// <summary>
    /// The account group types (FinAccGrp.AccGrpType) that the report configuration names (written from its caller,
    /// ReportConfiguration; no file of the first commit holds it), with the values ReportConfigurationAccountSetup switches on:
    /// 2 sums account ranges, 3 sums groups, 4 divides groups (and the calculation rows may pick only groups below 4).
    /// </summary>
    public enum FinanceAccGrpType
    {
        AccountLevelGroup = 2,
        CalculationAccountLevelGroup = 3,
        AccountBalanceLevelGroup = 4
    }

    /// <summary>
    /// Enum table ids (EnumMessageBasicSettingHelper.GetEnumDescr) that the report configuration names: the account group
    /// types are wbEnum header 460, as 008's FinanceAccountGroup.Type gives it.
    /// </summary>
    public static class EnumTable
    {
        public const int FinanceAccGrpType = 460;
    }
}
