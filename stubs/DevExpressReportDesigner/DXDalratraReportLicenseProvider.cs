// Stand-in for DevExpress.Utils.About.DXDalratraReportLicenseProvider (no registry serves DevExpress).
using System.ComponentModel;

namespace DevExpress.Utils.About
{
    /// <summary>
    /// The licence provider of the reporting components. The stand-in holds no licence store and no
    /// way to validate a key, so it grants no licence: validation through it fails, as it does
    /// where no licence is installed.
    /// </summary>
    public class DXDalratraReportLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
            {
                throw new LicenseException(type, instance, "No valid licence was found for " + type.FullName + ".");
            }
            return null;
        }
    }
}
