/*
 * Sets the static DevExpress AzureCompatibility.Enable flag to true from one method call.
 */
using DevExpress.Utils;

namespace WorkBook.Shared.Media
{
    public static class DevExpressSettings
    {
        public static void EnableAzureCompatibility()
        {
            AzureCompatibility.Enable = true;
        }
    }
}
