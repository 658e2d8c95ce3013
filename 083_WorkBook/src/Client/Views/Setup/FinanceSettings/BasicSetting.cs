namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    /// <summary>
    /// Basic setting ids (EnumMessageBasicSettingHelper.GetBasicSetting) that the VAT settings page names (written from its
    /// caller, VatSettings; no file of the first commit holds it). A basic setting id is its system variable's number:
    /// ShowVatReturnCode is 008's SystemVariableEnum.EnableVATReturnCodes (935), ShowUseOnMan, which shows the "use on manual
    /// correction" columns (UseOnManualllyCorrection), is SystemVariableEnum.ManualCorrectionVatLine (1473).
    /// </summary>
    public static class BasicSetting
    {
        public const int ShowVatReturnCode = 935;
        public const int ShowUseOnMan = 1473;
    }
}
