namespace WorkBook.SharedResources.Enum
{
    /// <summary>
    /// Message ids of the client's settings screens (read through EnumMessageBasicSettingHelper.GetMessage), in the
    /// namespace the client's files import (WorkBook.SharedResources.Enum). Written from its callers (EmployeeAccess,
    /// BasicSettings); no file shows the ids: values of their own from 70221, after the client's other own message ids.
    /// </summary>
    public static class EnumBasicSettingMessage
    {
        /// <summary>The note that administrators are not listed in the employee access grid.</summary>
        public const int ADMIN_NOT_SHOW = 70221;

        public static class Information
        {
            public const int WeekendTypeAndHolidayCalendarPostingNote = 70222;
            public const int InvoiceNumberFormatExample = 70223;
        }

        public static class Operation
        {
            public const int GeneralUpdate = 70224;
        }
    }
}
