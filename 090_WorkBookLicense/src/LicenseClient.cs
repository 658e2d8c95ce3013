/*
 * Sends license requests over HTTP to one of several configured license servers, and retries once
 * on another server when a request throws an HTTP error. Both request methods run through
 * TryWithFallback, which takes the shared current server from GetLicenseServerUri. That server is
 * chosen on first use by probing each address's readiness endpoint in order. The chosen address is
 * held in one field guarded by a single-slot semaphore, so concurrent callers share and replace
 * the same selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using WorkBook.License.Shared;

namespace WorkBook.License
{
    internal class LicenseClient
    {
        /// <summary>
        /// Parsed once in the constructor and kept in configured order, which is also the probing
        /// order; new Uri throws on a relative or malformed address, so bad configuration fails at
        /// construction.
        /// </summary>
        private readonly List<Uri> licenseServerAddresses;
        private readonly HttpClient httpClient;
        /// <summary>
        /// An initial count of 1 makes this a mutex around reading and replacing
        /// currentServerAddress; a semaphore is used rather than lock because the guarded code
        /// awaits.
        /// </summary>
        private readonly SemaphoreSlim currentServerAddressSemaphore = new SemaphoreSlim(1);
        /// <summary>
        /// Null until the first request; after that it changes only when a failover selects a
        /// different server.
        /// </summary>
        private Uri currentServerAddress;

        public LicenseClient(LicenseClientOptions options)
        {
            if (options.LicenseServerAddresses == null || options.LicenseServerAddresses.Count == 0)
            {
                throw new ArgumentException("At least one license server url must be provided", nameof(options));
            }
            licenseServerAddresses = options.LicenseServerAddresses.Select(address => new Uri(address)).ToList();

            httpClient = options.HttpClientFactory?.CreateClient() ?? new HttpClient();
        }

        internal Task<bool> AuthenticateLicenseKey(string subscriptionKey, string password, CancellationToken cancellationToken = default)
        {
            return TryWithFallback(async (baseUri, actionCancellationToken) =>
            {
                // Resolved against the base, so a base path ending in a slash keeps its last
                // segment, while a base path without a trailing slash has that segment replaced by
                // this relative path.
                Uri uri = new Uri(baseUri, "license/authenticateLicenseKey");

                HttpResponseMessage response = await httpClient.PostAsJsonAsync(uri, new { subscriptionKey, password }, actionCancellationToken);
                // A non-success status becomes HttpRequestException, which TryWithFallback treats
                // as a server fault and retries on another server.
                response.EnsureSuccessStatusCode();

                var result = await response.Content.ReadFromJsonAsync<AuthenticateKeyResponse>();
                return result.Success;
            }, cancellationToken);
        }

        internal Task<byte[]> GetLicenseKey(string subscriptionKey, string productName, HardwareInfo hardwareInfo, DatabaseInfo databaseInfo, CancellationToken cancellationToken = default)
        {
            return TryWithFallback(async (baseUri, actionCancellationToken) =>
            {
                Uri uri = new Uri(baseUri, "license/getLicenseKey");

                HttpResponseMessage response = await httpClient.PostAsJsonAsync(uri, new ManualLicenseRequest
                {
                    SubscriptionKey = subscriptionKey,
                    ProductName = productName,
                    HardwareInfo = hardwareInfo,
                    DatabaseInfo = databaseInfo
                }, actionCancellationToken);

                // Here non-success statuses become LicenseKeyRenewalException, which
                // TryWithFallback does not catch, so only transport-level HttpRequestException
                // failures move this call to another server.
                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadFromJsonAsync<LicenseKeyResponse>();
                    return result.LicenseKeyBytes;
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    var errorResult = await response.Content.ReadFromJsonAsync<LicenseKeyErrorResponse>();
                    throw new LicenseKeyRenewalException(errorResult.Title + ": " + errorResult.Detail);
                }
                else
                {
                    throw new LicenseKeyRenewalException($"Cannot get license key: response status code does not indicate success: {response.StatusCode} ({response.ReasonPhrase})");
                }
            }, cancellationToken);
        }

        /// <summary>
        /// Runs the action at most twice: first against the current server, then, only if that
        /// throws HttpRequestException, against the server FindAnotherLicenseServer picks; any
        /// exception from the second try propagates.
        /// </summary>
        private async Task<TResult> TryWithFallback<TResult>(Func<Uri, CancellationToken, Task<TResult>> action, CancellationToken cancellationToken = default)
        {
            var baseUri = await GetLicenseServerUri(cancellationToken);

            try
            {
                return await action(baseUri, cancellationToken);
            }
            catch (HttpRequestException)
            {
                baseUri = await FindAnotherLicenseServer(baseUri, cancellationToken);
                return await action(baseUri, cancellationToken);
            }
        }

        /// <summary>
        /// The 30-second wait can expire while another caller is probing; each probe may take up to
        /// 10 seconds, so three unreachable addresses are enough to make a waiting caller throw
        /// TimeoutException.
        /// </summary>
        private async Task<Uri> GetLicenseServerUri(CancellationToken cancellationToken = default)
        {
            var success = await currentServerAddressSemaphore.WaitAsync(TimeSpan.FromSeconds(30), cancellationToken);
            if (!success) throw new TimeoutException("Failed to enter semaphore for selecting a license server.");
            try
            {
                if (currentServerAddress == null)
                {
                    currentServerAddress = await FindFirstReadyLicenseServer(licenseServerAddresses, cancellationToken);
                }
                return currentServerAddress;
            }
            finally
            {
                currentServerAddressSemaphore.Release();
            }
        }

        private async Task<Uri> FindAnotherLicenseServer(Uri faultyAddress, CancellationToken cancellationToken = default)
        {
            var success = await currentServerAddressSemaphore.WaitAsync(TimeSpan.FromSeconds(30), cancellationToken);
            if (!success) throw new TimeoutException("Failed to enter semaphore for selecting a license server.");

            try
            {
                // If another caller already failed over away from faultyAddress, its choice is
                // reused instead of probing again; Uri equality compares by value.
                if (currentServerAddress != faultyAddress)
                    return currentServerAddress;

                // Only the address that just failed is excluded, and the others are reprobed in
                // configured order; with a single configured address the sequence is empty and
                // probing throws AggregateException at once.
                var candidateAddresses = licenseServerAddresses.Where(address => address != faultyAddress);
                // If probing throws, the field keeps the faulty address, so the next request
                // starts from it again.
                currentServerAddress = await FindFirstReadyLicenseServer(candidateAddresses, cancellationToken);
                return currentServerAddress;
            }
            finally
            {
                currentServerAddressSemaphore.Release();
            }
        }

        /// <summary>
        /// Returns the first address whose readiness check succeeds, giving each probe its own
        /// 10-second limit linked to the caller's token. Every failure is collected, including
        /// cancellation, so a canceled caller ends up with an AggregateException.
        /// </summary>
        private async Task<Uri> FindFirstReadyLicenseServer(IEnumerable<Uri> addresses, CancellationToken cancellationToken = default)
        {
            var errors = new List<Exception>();

            foreach (var baseUri in addresses)
            {
                using var timeoutCts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
                using var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, timeoutCts.Token);
                try
                {
                    // The leading slash makes this path resolve from the host root, ignoring any
                    // path in the base address.
                    var response = await httpClient.GetAsync(new Uri(baseUri, "/health/ready"), cts.Token);
                    response.EnsureSuccessStatusCode();
                    return baseUri;
                }
                catch (Exception e)
                {
                    errors.Add(e);
                }
            }

            throw new AggregateException($"Failed to find reach any of the license servers.", errors.ToArray());
        }
    }
}
