namespace WorkBook.Server.Utilities
{
    /// <summary>
    /// Written from its caller (SchedulingMainMenu; no part holds WorkBook.Server.Utilities): the enum ids that the
    /// scheduling menu compares with the enum entries of the same header numbers.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Enum 527, the capacity graph's summary types that the menu offers: the values the capacity status graph
        /// (CapacityStatusGraph.GetEnum527CustomData) keeps from the same enum, 4, 5 and 6, in the order the menu names them.
        /// </summary>
        public enum Enum527
        {
            GetOvertimeKPI = 4,
            ExecuteMoreHours = 5,
            ExecuteMoreHoursPercent = 6
        }

        /// <summary>
        /// Enum 826, the scopes of the week list's filter tree: Resource, the one scope the menu names (own value 1: no file
        /// shows it).
        /// </summary>
        public enum Enum826
        {
            Resource = 1
        }
    }
}
