using System;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Stores the daily GET and POST http requests to the ebusiness proces during the day. Used to describe the pattern of
    /// client requests.
    /// Sent from the client ebusiness process to the cloud license server /request-statistics endpoint. 
    /// 
    /// Will be versioned. Cannot change any valued name, any values that are removed are simply sent blank. Can change the order, 
    /// but postion is indicated by version so any update will be in a newer version.
    /// </summary>
    public class RequestStatisticsDailyReport : IStatisticsRequest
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
		/// Date of all the requests.
		/// </summary>
		public DateTime Date { get; set; }

		/// <summary>
		/// An array of request statistic information. If any of the requests made at any time of the day matches
		/// the Verb and URL, one unique request type, match instead of appended to the array.
		/// </summary>
		public RequestInfo[] Details { get; set; }

        /// <summary>
        /// DB_NAME()
        /// </summary>
        public string DatabaseName { get; set; }

    }

    /// <summary>
    /// Stores count data about a uniquely requested HTTP request.
    /// </summary>
    public class RequestInfo
    {
        /// <summary>
        /// HTTP verb -- should always be GET or POST.
        /// </summary>
        public string Verb { get; set; }

        /// <summary>
        /// The fully qualified URL requested.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// The number of times the request was made on the provided date.
        /// </summary>
        public int Count { get; set; }
    }
}
