namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// Day work types of the absence codes that the absence recording offers (int ids, as the job rows hold them). No
    /// file gives the numbers: the values are chosen here (listed in the README).
    /// </summary>
    public static class CommonDayWorkType
    {
        public const int CASUAL = 1;
        public const int CASUALOT_WORKING = 2;
        public const int CASUALOT_OFF = 3;
        public const int WEEKLY = 4;
        public const int WEEKLY_1_POINT_5 = 5;
        public const int WEEKLY_2 = 6;
        public const int WEEKLY_3 = 7;
    }
}
