using System;

namespace WorkBook.PersonalExpense.DataAccess
{
    /// <summary>
    /// The clock TimeEntryApprovalDbContext reads as SystemTime.Now() (no file of the tree declares it): the local time.
    /// </summary>
    public static class SystemTime
    {
        public static Func<DateTime> Now = () => DateTime.Now;
    }
}
