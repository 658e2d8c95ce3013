namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Booking approval status of a task resource (BookingApprovalStatus, an int): Approved is 40, the value 091's
    /// capacity services and 047's other calendar piece compare with.
    /// </summary>
    public static class CapacityUsedStatus
    {
        public const int Approved = 40;
    }
}
