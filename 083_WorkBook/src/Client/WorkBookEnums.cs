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

        /// <summary>
        /// The quick search's kinds (SearchStatus of the search lists): SearchByID is 1, the kind the job and task lists
        /// start with; SearchByDate is 4, the kind those lists and SearchControl treat as the date search.
        /// </summary>
        public enum JobSearchHelper
        {
            SearchByID = 1,
            SearchByDate = 4
        }

        /// <summary>
        /// The resource list's search kinds, the same numbers as JobSearchHelper (one SearchStatus for all lists).
        /// </summary>
        public enum ResourceSearchHelper
        {
            SearchByID = 1,
            SearchByDate = 4
        }

        /// <summary>
        /// IsFavorite of a search row: 0 off, 1 on (as the job and task lists flip it).
        /// </summary>
        public enum JobFavorite
        {
            NoFavorite = 0,
            Favorite = 1
        }

        /// <summary>
        /// Resource type ids (Ress.RessTypeID) the search list opens a person's dialog for: Person is an employee (2,
        /// Enums.ResourceTypes.EMPLOYEE_RESOURCETYPE_ID).
        /// </summary>
        public enum ResourceType
        {
            Person = 2
        }
    }
}
