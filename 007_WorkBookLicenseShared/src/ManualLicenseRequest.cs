using System;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Request object used to login to manually request/renew the license. 
    /// </summary>
    [Serializable()]
    public class ManualLicenseRequest
    {
        /// <summary>
        /// Unqiue subscription key from the workbook.config file.
        /// </summary>
        public string SubscriptionKey { get; set; }

        /// <summary>
        /// Product key from the workbook.config file and workbook.login.auth.key from WBCore.
        /// WorkBook, OfficeLink, VCSWorkBook...
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// HardwareInfo from the machine being manually authorized.
        /// </summary>
        public HardwareInfo HardwareInfo { get; set; }

        /// <summary>
        /// DatabaseInfo from the DB the client is making the manual license request against.
        /// </summary>
        public DatabaseInfo DatabaseInfo { get; set; }
    }
}
