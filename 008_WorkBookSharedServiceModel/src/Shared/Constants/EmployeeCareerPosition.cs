namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Account type levels compared with the session's UserAccountType (an int): 047's calendar export hides other
    /// users' unapproved bookings from account types above Teamleader, where its other piece compares with
    /// UserAccountTypes.Administrator (1).
    /// </summary>
    public static class EmployeeCareerPosition
    {
        public const int Teamleader = (int)UserAccountType.Administrator;
    }
}
