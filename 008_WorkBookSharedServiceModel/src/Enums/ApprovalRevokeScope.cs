/*
 * CurrentRecord is 1, so the following members are 2, 3 and 4 in order.
 */
namespace WorkBook.Shared.Constants
{
    public enum ApprovalRevokeScope
    {
        CurrentRecord = 1,
        CurrentDay,
        CurrentWeek,
        CurrentDayWithoutRecords
    }
}
