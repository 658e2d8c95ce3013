namespace WorkBook.Client.Views.TimeAndExpense
{
    /// <summary>
    /// Enum group and basic setting ids that the mileage page (PersonalEntry/Mileage) names as EnumText.X.Y. Written from
    /// its caller (no file of the first commit holds it): the payment settlement types of a drive registration are 008's
    /// WBEnumsEnum.EmployeePaymentSettlementType (4043); the basic setting that tells whether an existing job must allow
    /// material (1) or voucher (2) registration for mileage shows in no file: an id of its own above the system variables.
    /// </summary>
    public static class EnumText
    {
        public static class EnumName
        {
            public const int PaySettlementType = 4043;
        }

        public static class BasicSetting
        {
            public const int ExistingJobTimeRegistrationAllowedID = 1801;
        }
    }
}
