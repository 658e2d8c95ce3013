using System;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Stores the daily company variables.
    /// Sent from the client ebusiness process to the cloud license server.
    /// </summary>
    public class CompanyVariablesDailyReport : IStatisticsRequest
    {
        /// <summary>
        /// Subscription Key from the workbook.config.
        /// </summary>
        public string SubscriptionKey { get; set; }

        /// <summary>
        /// DB_NAME()
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// WorkBook Version number of the request.
        /// </summary>
        public string VersionNumber { get; set; }

        /// <summary>
        /// Date with nightly variables.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// An array of variables.
        /// </summary>
        public CompanyVariableInfo[] Variables { get; set; }
    }

    /// <summary>
    /// One entry per company and variable. Changed is set by the sender relative to the previous
    /// day's value.
    /// </summary>
    public class CompanyVariableInfo
    {
        /// <summary>
        /// Identifies the company the variable belongs to; the same VarId can appear once for each
        /// company.
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// Variable Id
        /// </summary>
        public int VarId { get; set; }

        /// <summary>
        /// Variable Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Variable Value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Flag indiciating if the value has changed since yesterday.
        /// </summary>
        public bool Changed { get; set; }
    }
 }
