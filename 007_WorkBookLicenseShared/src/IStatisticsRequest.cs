using System;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Basic intereface for any client issued license request that is reporting statistics.
    /// </summary>
    public interface IStatisticsRequest
    {
        /// <summary>
        /// Client's subscription key from workbook.config (SubscriptionInfo.SubscriptionKey)
        /// </summary>
        string SubscriptionKey { get; set; }

        /// <summary>
        /// Client's app version number, usually from SubscriptionInfo.VersionInfo.VersionNumber.
        /// </summary>
        string VersionNumber { get; set; }

        /// <summary>
        /// DB_NAME()
        /// </summary>
        string DatabaseName { get; set; }

        /// <summary>
        /// The date the statistics are "for". This is so the request task can be delayed over the course of a day
        /// without "misdating" the statistics information. Normally this should be DateTime.Today unless the client
        /// has some resend logic.
        /// </summary>
        DateTime Date { get; set; }
    }
}
