namespace WorkBook.Client
{
    /// <summary>
    /// Enums that the client's controls name as WorkBookEnums.X. Written from their callers (no file of the first commit
    /// holds it), with the members those callers use.
    /// </summary>
    public static partial class WorkBookEnums
    {
        /// <summary>
        /// Day types of a resource's capacity day (Cap.DayTypeId, enum 339): WorkDay is 1, the day type that the server
        /// gives an ordinary working day (Normal in the scheduling logic's CapacityType).
        /// </summary>
        public enum ResourceCapDayType
        {
            WorkDay = 1
        }
    }
}
