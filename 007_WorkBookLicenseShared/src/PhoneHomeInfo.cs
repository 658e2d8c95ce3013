using System;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Request object used to "phone home" to the license server at start-up and every
    /// couple of hours. Sent from the client ebusiness process to the cloud license server
    /// /phone-home endpoint. 
    /// 
    /// Will be versioned. Cannot change any valued name, any values that are removed are simply sent blank. Can change the order, 
    /// but postion is indicated by version so any update will be in a newer version.
    /// </summary>
    public class PhoneHomeInfo
    {
        /// <summary>
        /// DataObjects.Core.SystemInfo.SubscriptionInfo.SubscriptionKey and stored in licenses table server-side.
        /// </summary>
        public string SubscriptionKey { get; set; }

        /// <summary>
        /// DataObjects.Core.SystemInfo.LoggedIn.Count -- used to indicate that the program is still in use.
        /// </summary>
        public int LoggedInUserSession { get; set; }

        /// <summary>
        /// Version of the app (NOT THE LICENSING SCHEMA/MESSAGE VERSION): DataObjects.Core.SystemInfo.VersionInfo.VersionNumber.
        /// Stored in the license table and server-side app log.
        /// </summary>
        public string VersionNumber { get; set; }

        /// <summary>
        /// @@SERVERNAME property.
        /// </summary>
        public string DatabaseServerName { get; set; }

        /// <summary>
        /// DB_NAME().
        /// </summary>
        public string DatabaseName { get; set; }
    }
}
