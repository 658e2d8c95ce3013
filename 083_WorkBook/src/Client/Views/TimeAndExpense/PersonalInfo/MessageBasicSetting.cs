namespace WorkBook.Client.Views.TimeAndExpense.PersonalInfo
{
    /// <summary>
    /// The basic settings that the absence list reads as MessageBasicSetting.X (written from its caller; no file holds
    /// them): ShowFlexdayCalc, whose "1" shows the flex day overview tab, read by its setting name.
    /// </summary>
    public static class MessageBasicSetting
    {
        public const string ShowFlexdayCalc = "ShowFlexdayCalc";
    }
}
