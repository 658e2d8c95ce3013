using System;

namespace WorkBook.License.Shared
{
    public class LicenseKeyResponse
    {
        /// <summary>
        /// The base 64 encode encrypted license key.
        /// </summary>
        public string LicenseKey { get; set; }
        /// <summary>
        /// Helper property to get LicenseKey as a byte array.
        /// </summary>
        public byte[] LicenseKeyBytes { get { return Convert.FromBase64String(LicenseKey); } }
    }
}
