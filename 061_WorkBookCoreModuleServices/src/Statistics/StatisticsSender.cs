/*
 * Collects a report from each statistics domain in the order given and posts every non-null report
 * to the license server's Analytics/Report endpoint. Each domain runs in its own try block, so a
 * failing query or post is logged and the remaining domains still send.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace WorkBook.Core.Module.Services.Statistics
{
    internal class StatisticsSender
    {
        private readonly LicenseServerAccessor _licenseServerAccessor;
        private readonly ILogger _logger;
        private readonly IStatisticsDomain[] _domains;
        
        public StatisticsSender(LicenseServerAccessor licenseServerAccessor, ILogger<StatisticsSender> logger, params IStatisticsDomain[] domains)
        {
            // The accessor and the logger are required, while the domains array is stored as
            // passed; an empty array makes Send do nothing.
            _licenseServerAccessor = licenseServerAccessor ?? throw new ArgumentNullException(nameof(licenseServerAccessor));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _domains = domains;
        }

        public async Task Send()
        {
            foreach (var domain in _domains)
            {
                try
                {
                    var report = await domain.GetReport();
                    if (report != null)
                    {
                        await _licenseServerAccessor.PostDataToLicenseServer("Analytics/Report", report);
                    }
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Error sending statistics to license server");
                }
            }
        }
    }
}
