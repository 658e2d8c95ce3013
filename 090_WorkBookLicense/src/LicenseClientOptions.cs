/*
 * Settings for LicenseClient: server base addresses, probed in the given order, and an optional
 * HttpClient factory.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace WorkBook.License
{
    public class LicenseClientOptions
    {
        public IHttpClientFactory HttpClientFactory { get; set; }
        public IReadOnlyCollection<string> LicenseServerAddresses { get; set; }
    }
}
