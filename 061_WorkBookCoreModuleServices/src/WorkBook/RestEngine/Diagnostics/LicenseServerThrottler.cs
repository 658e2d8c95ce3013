/*
 * Throttles actions to once a day, at a time of day taken from the license server. The inner
 * throttler is built on first use and cached, so later calls reuse it.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
// using WorkBook.RestEngine.Shared.Models; (namespace held by no part)

namespace WorkBook.RestEngine.Diagnostics;

public class LicenseServerThrottler : IThrottler
{
    private IThrottler _throttler;
    private readonly Core.Module.Services.Statistics.LicenseServerAccessor _licenseServerAccessor;
    private readonly Microsoft.Extensions.Logging.ILogger<LicenseServerThrottler> _logger;

    public LicenseServerThrottler(
        Core.Module.Services.Statistics.LicenseServerAccessor licenseServerAccessor,
        Microsoft.Extensions.Logging.ILogger<LicenseServerThrottler> logger)
    {
        _licenseServerAccessor = licenseServerAccessor ?? throw new ArgumentNullException(nameof(licenseServerAccessor));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    /// <summary>
    /// Builds or reuses the inner throttler, then returns that throttler's result for the action.
    /// </summary>
    public async Task<bool> Throttle(Func<Task> action)
    {
        var throttler = await GetThrottler();
        if (throttler == null)
            return false;

        return await (throttler?.Throttle(action));
    }

    private async Task<IThrottler> GetThrottler()
    {
        if (_throttler == null)
            _throttler = await CreateThrottler();

        return _throttler;
    }

    /// <summary>
    /// The setting is read as whole minutes after midnight. Only 0 to 1439 is accepted, so "90"
    /// gives 01:30. Anything else falls back to a random time of day.
    /// </summary>
    private async Task<TimeSpan> GetTimeOfDay()
    {
        try
        {
            var timeInMinutesString = await _licenseServerAccessor.GetJsonFromLicenseServer("Statistics/ReportScheduleTime");
            if (int.TryParse(timeInMinutesString, out var timeInMinutes) &&
                0 <= timeInMinutes && timeInMinutes < 1440)
                return TimeSpan.FromMinutes(timeInMinutes);
        }
        catch (Exception ex)
        {
            // Only failures to contact the server are logged; a bad value falls back silently.
            _logger.LogError(ex, "Could not contact license server");
        }

        return License.Shared.RandomTimeOfDayGenerator.Instance.GetRandomTimeOfDay();
    }

    private async Task<IThrottler> CreateThrottler()
    {
        var timeOfDay = await GetTimeOfDay();
        // The clock is passed in as a UTC delegate.
        return new OnceaDayThrottler(timeOfDay, () => DateTime.UtcNow);
    }
}
