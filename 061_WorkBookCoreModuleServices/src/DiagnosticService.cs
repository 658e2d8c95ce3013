/*
 * Authenticated diagnostic endpoints: a download endpoint returns random bytes sized in kilobytes,
 * and a delay endpoint waits a set number of seconds. A queued background message sends usage
 * statistics to the license server through a throttler. The statistics, start and upload endpoints
 * return fixed results, and the end endpoint always throws.
 */
namespace WorkBook.Core.Module.Services
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ServiceStack;
    using WorkBook.Core.Module.Services.Statistics;
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Background;
    using WorkBook.RestEngine.Diagnostics;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Requests.Core.Diagnostics;

    [Authenticate]
    public class DiagnosticService : WorkBookService
    {
        /// <summary>
        /// Get method to get certain diagnostic statistics
        /// </summary>
        /// <param name="request">The request model</param>
        /// <returns>List of diagnostic DTOs</returns>
        public Task<List<Shared.ServiceModel.DTO.Core.Diagnostic.RequestStatisticsObject>> Get(RequestStatisticsRequests request)
        {
            return Task.FromResult(new List<Shared.ServiceModel.DTO.Core.Diagnostic.RequestStatisticsObject>());
        }

        public Task<bool> Post(DiagnosticStartRequest request)
        {
            return Task.FromResult(false);
        }

        public async Task<Shared.ServiceModel.DTO.Core.Diagnostic.DiagnosticResponse> Post(DiagnosticEndRequest request)
        {
            // Always throws; the message carries the session's user id, or no id when there is no
            // session.
            throw new WorkBookMessageException("No diagnostics running for user " + UserSession?.UserId);
        }

        public async Task<bool> Post(DiagnosticUploadRequest request)
        {
            //do not upload, too much content and does not make sense
            return true;
        }

        public async Task<byte[]> Get(DiagnosticDownloadRequest request)
        {
            // Size counts kilobytes, so Size 4 gives 4 * 1024 = 4096 bytes; a negative Size makes
            // the array allocation throw.
            byte[] randomBytesArray = new byte[request.Size * 1024];
            // With Size 0 the empty array is returned without being filled.
            if (request.Size > 0)
            {
                new Random().NextBytes(randomBytesArray);
            }
            return randomBytesArray;
        }

        public async Task<bool> Get(DiagnosticLongLastingRequest request)
        {
            // Time is in seconds, so Time 5 waits 5000 ms.
            await Task.Delay(request.Time * 1000);

            return true;
        }

        public async Task Post(SendStatisticsBackgroundQueueMessage req)
        {
            var helper = TryResolve<LicenseServerThrottler>();
            // If no throttler is registered, the message completes without sending anything.
            if (helper != null)
            {
                await helper.Throttle(SendStatistics);
            }
        }

        private async Task SendStatistics()
        {
            var statistics = TryResolve<IBulkRequestStatistics>();
            // The three domains share _dbConnector, and only the request domain also reads the
            // resolved bulk request statistics.
            var sender = new StatisticsSender(TryResolve<LicenseServerAccessor>(), GetLogger<StatisticsSender>(), new IStatisticsDomain[] { new RequestStatisticsDomain(statistics, _dbConnector), new SystemVariablesStatisticsDomain(_dbConnector), new CompanyVariablesStatisticsDomain(_dbConnector) });
            await sender.Send();
        }
    }
}
