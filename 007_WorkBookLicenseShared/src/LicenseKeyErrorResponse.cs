namespace WorkBook.License.Shared
{
    /// <summary>
    /// Title is read-only and fixed, so every error of this type shares one title and only Status
    /// and Detail vary.
    /// </summary>
    public class LicenseKeyErrorResponse
    {
        /// <summary>
        /// The HTTP Status code
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// "Cannot get license key"
        /// </summary>
        public string Title { get { return "Cannot get license key"; } }

        /// <summary>
        /// "The given machine is not authorized to run workbook."
        /// </summary>
        public string Detail { get; set; }
    }
}
