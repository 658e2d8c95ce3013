namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Booking approval status of a task resource (TaskResDTO.BookingApprovalStatus, an int), under the names 055's task
    /// services give it (the task resource insert submits a booking as Pending; the date move sets Pending and Denied
    /// bookings back to NotOnApprovalList). Approved is CapacityUsedStatus.Approved (40); the others are values of their own
    /// below it, as the callers read any status under 40 as not yet approved.
    /// </summary>
    public static class BookingApprovalStatus
    {
        public const int NotOnApprovalList = 10;
        public const int Pending = 20;
        public const int Denied = 30;
        public const int Approved = CapacityUsedStatus.Approved;
    }
}
