/*
 * Carries the license key that LicenseManager just loaded to NewKeyRecived handlers.
 */
using System;

namespace WorkBook.License
{
    public class NewKeyRecivedEventArgs : EventArgs
    {
        public NewKeyRecivedEventArgs(LicenseKey licenseKey)
        {
            this.LicenseKey = licenseKey;
        }

        public LicenseKey LicenseKey { get; set; }
    }
}
