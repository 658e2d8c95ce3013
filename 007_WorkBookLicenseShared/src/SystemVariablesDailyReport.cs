using System;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Stores the daily SysVar 101 "Route Going-Ons" Variables.
    /// Sent from the client ebusiness process to the cloud license server /system-variables endpoint.
    /// </summary>
    public class SystemVariablesDailyReport : IStatisticsRequest
    {
        /// <summary>
        /// Subscription Key from the workbook.config.
        /// </summary>
        public string SubscriptionKey { get; set; }

        /// <summary>
        /// WorkBook Version number of the request.
        /// </summary>
        public string VersionNumber { get; set; }

        /// <summary>
        /// Date with nightly variables.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// An array of system variable information.
        /// </summary>
        public SystemVariableInfo[] Variables { get; set; }

        /// <summary>
        /// DB_NAME()
        /// </summary>
        public string DatabaseName { get; set; }
    }

    /// <summary>
    /// One entry per system variable. ChangeDate is null when no change date is known, so consumers
    /// must handle a missing date.
    /// </summary>
    public class SystemVariableInfo
    {
        /// <summary>
        /// Variable Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Variable Value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Nullable date time for the last change of the variable.
        /// </summary>
        public DateTime? ChangeDate { get; set; }
    }
}
