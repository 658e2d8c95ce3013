namespace WorkBook.Client.Views.TimeAndExpense
{
    /// <summary>
    /// Message ids that the mileage page (PersonalEntry/Mileage) names as MessageBasicSettingList.qNNNNN. Written from its
    /// caller (no file of the first commit holds it); each name carries its id.
    /// </summary>
    public static class MessageBasicSettingList
    {
        public const int q61181 = 61181;
        public const int q62091 = 62091;
        public const int q63424 = 63424;
    }
}
