/*
 * LicenseManager settings: the required connection string, the expected AzureKey, and
 * LicenseClient options.
 */
namespace WorkBook.License
{
    public class LicenseManagerOptions
    {
        public string ConnectionString { get; set; }
        public string AzureKey { get; set; }
        public LicenseClientOptions ClientOptions { get; set; }
    }
}
