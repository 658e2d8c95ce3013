namespace WorkBook.License.Shared
{
    /// <summary>
    /// Sent from ThinClient to LicenseServer's /authenicate-key method.
    /// </summary>
    public class AuthenticateKeyRequest
    {
        /// <summary>
        /// SubscriptionKey from the workbook.config; UUID.
        /// Stored in WBCore's SysVar Id 44.MB.sys_var_descr.UNIQUE_ID.
        /// Part of the unique .lic file name.
        /// </summary>
        public string LicenseKey { get; set; }
        /// <summary>
        /// Password being used by ThinClient to log in.
        /// </summary>
        public string Password { get; set; }
    }
}
