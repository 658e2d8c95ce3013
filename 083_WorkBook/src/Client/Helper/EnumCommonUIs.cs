namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Enum table ids of the lists that the setup screens fill through EnumMessageBasicSettingHelper.GetEnumDescr, named
    /// Mnnn after their table (written from its caller, JobClosingOption; no file holds it). The tree shows the job closure
    /// checks' tables on the company (008's Company: BookJobClosureChkTimereg 420, ...ChkMatreg 421, ...ChkVouch 422,
    /// ...ChkExpense 742); 741 is the one left, the mileage check.
    /// </summary>
    public static class EnumCommonUIs
    {
        public static class UIs
        {
            public const int M420 = 420;
            public const int M421 = 421;
            public const int M422 = 422;
            public const int M741 = 741;
            public const int M742 = 742;
        }
    }
}
