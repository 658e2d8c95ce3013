using System;
using System.Data;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Written from its callers (045 ReportProfileService stamps new report profile rows with DateTimeNow; 029
    /// TimeEntryVisualizationService passes its dates through SynchronisedWithServerDateTimeKind); no file of the first
    /// commit declares them.
    /// </summary>
    public static class DbDateTimeExtensions
    {
        /// <summary>
        /// The database server's current date and time.
        /// </summary>
        public static DateTime DateTimeNow(this IDbConnection db) => db.Scalar<DateTime>("SELECT GETDATE()");

        /// <summary>
        /// The same wall-clock value with the kind that the server's datetime columns read back (unspecified), so that
        /// no conversion between local time and UTC moves it on the way to the server.
        /// </summary>
        public static DateTime SynchronisedWithServerDateTimeKind(this DateTime value) => DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
    }
}
