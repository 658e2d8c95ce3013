/*
 * Sends JSON to the configured license server base URLs and reads JSON from them, joining each
 * base with an endpoint path. Every HTTP call is wrapped in RetryManager.RetryAsync with the
 * arguments 3 and 1000. Posting goes to every URL in turn, while reading stops at the first URL
 * that returns a non-empty body.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using WorkBook.RestEngine.Helpers;

namespace WorkBook.Core.Module.Services.Statistics
{
    public class LicenseServerAccessor
    {
        private readonly IReadOnlyCollection<Uri> _licenseServerUrls;

        public LicenseServerAccessor(IReadOnlyCollection<Uri> licenseServerEndpoints)
        {            
            _licenseServerUrls = licenseServerEndpoints;
        }

        public async Task PostDataToLicenseServer(string endpoint, object data)
        {
            var json = JsonSerializer.Serialize(data);

            // In case of any errors (e.g. being rate limited) we want to retry for a few times.
            foreach (var licenseServerUrl in _licenseServerUrls)
            {
                var url = licenseServerUrl.AbsoluteUri.CombineWith(endpoint);
                // The body is serialised once above, and the same JSON is posted to each server.
                await RetryManager.RetryAsync(() => url.PostJsonToUrlAsync(json), 3, 1000);
            }
        }

        public async Task<string> GetJsonFromLicenseServer(string endpoint)
        {
            foreach (var licenseServerUrl in _licenseServerUrls)
            {
                var url = licenseServerUrl.AbsoluteUri.CombineWith(endpoint);
                var result = await RetryManager.RetryAsync(() => url.GetJsonFromUrlAsync(), 3, 1000);
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }
            }
            // Reached when every URL returned a null or empty body, or when the URL collection is
            // empty.
            throw new InvalidOperationException("Could not contact " + endpoint);            
        }
    }
}
