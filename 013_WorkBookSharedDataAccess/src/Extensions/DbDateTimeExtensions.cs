using System;
using System.Data;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// Written from its callers (045 ReportProfileService stamps new report profile rows with it); no file of the first
    /// commit declares it.
    /// </summary>
    public static class DbDateTimeExtensions
    {
        /// <summary>
        /// The database server's current date and time.
        /// </summary>
        public static DateTime DateTimeNow(this IDbConnection db) => db.Scalar<DateTime>("SELECT GETDATE()");
    }
}
