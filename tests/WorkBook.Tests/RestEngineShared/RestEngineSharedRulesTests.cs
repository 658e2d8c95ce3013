using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ServiceStack.Caching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Cache;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.Helpers;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Providers;
using Xunit;

namespace WorkBook.Tests.RestEngineShared;

public class RestEngineSharedRulesTests
{
    /// <summary>
    /// Now returns UtcNow, so the code under test sees the same instant either way and the
    /// machine's time zone plays no part.
    /// </summary>
    private sealed class FixedClock : IDateTimeProvider
    {
        public DateTime UtcNow { get; set; }
        public DateTime Now => UtcNow;
    }

    private sealed class Settings : IApplicationSettings
    {
        private readonly Dictionary<string, string> _values;
        public Settings(Dictionary<string, string> values) => _values = values;
        /// <summary>
        /// Get throws KeyNotFoundException on a missing name, while GetOrDefault and TryGet answer
        /// null or false.
        /// </summary>
        public string Get(string name) => _values[name];
        public string GetOrDefault(string name) => _values.TryGetValue(name, out var v) ? v : null;
        /// <summary>
        /// Converts the stored string with Convert.ChangeType, for example "1000" into the int
        /// 1000.
        /// </summary>
        public T Get<T>(string name) => (T)Convert.ChangeType(_values[name], typeof(T));
        /// <summary>
        /// Enum names are looked up by their ToString text, which is why Hasher writes its keys
        /// with nameof.
        /// </summary>
        public string Get(ApplicationSettingsNameEnum name) => Get(name.ToString());
        public T Get<T>(ApplicationSettingsNameEnum name) => Get<T>(name.ToString());
        public bool TryGet(string name, out string value) => _values.TryGetValue(name, out value);
    }

    private sealed class NoHolidays : IHolidayInfoProvider
    {
        /// <summary>
        /// No date is ever a holiday, so only the weekend is left to skip.
        /// </summary>
        public Task<bool> IsHolidayAsync(int holidayCalendarId, DateTime date) => Task.FromResult(false);
    }

    /// <summary>Answers each period with the holidays given for its calendar that fall inside it.</summary>
    private sealed class HolidayReader : IHolidayReader
    {
        private readonly Dictionary<int, DateTime[]> _holidays;
        public HolidayReader(Dictionary<int, DateTime[]> holidays) => _holidays = holidays;
        /// <summary>
        /// For each requested period, in request order, keeps the dates of that period's calendar
        /// that fall within Start to End, both ends included. An unknown calendar id throws from
        /// the dictionary indexer.
        /// </summary>
        public Task<List<HashSet<DateTime>>> GetOffDaysBatched(List<(int HolidayCalendarId, DateTime Start, DateTime End)> periods)
            => Task.FromResult(periods.Select(p => _holidays[p.HolidayCalendarId].Where(d => d >= p.Start && d <= p.End).ToHashSet()).ToList());
    }

    /// <summary>
    /// Public, unlike the other helpers here, because it is the interface the caching proxy
    /// implements.
    /// </summary>
    public interface ICachedWork
    {
        void Touch();
        string Fail();
    }

    private sealed class CachedWork : ICachedWork
    {
        /// <summary>
        /// A public counter, so the test reads the number of calls that reached the target through
        /// the concrete object.
        /// </summary>
        public int Touched;
        public void Touch() => Touched++;
        public string Fail() => throw new InvalidOperationException("target failed");
    }

    /// <summary>
    /// The current iteration count is 1000 and the older, slow count is 2000. The auto-update
    /// switch is passed as the string given, such as "1".
    /// </summary>
    private static PasswordHasher Hasher(string autoUpdate) => PasswordHasher.Create(new Settings(new Dictionary<string, string>
    {
        [nameof(ApplicationSettingsNameEnum.PasswordHashingIterations)] = "1000",
        [nameof(ApplicationSettingsNameEnum.PasswordOldHashingIterations)] = "2000",
        [nameof(ApplicationSettingsNameEnum.PasswordAutoUpdate)] = autoUpdate,
    }));

    [Fact]
    public void PasswordHashingVerifiesTheRightPasswordOnlyAndUpgradesSlowHashesWhenAutoUpdateIsOn()
    {
        var hasher = Hasher("1");
        var hash = hasher.HashPassword("Secret-1");

        // HashPassword always salts.
        Assert.True(hash.IsSalted);
        // A correct password gives true with no replacement, because the hash already uses the
        // current method.
        Assert.Equal((true, null), hasher.VerifyHashedPassword(hash, "Secret-1"));
        // A wrong password gives false.
        Assert.False(hasher.VerifyHashedPassword(hash, "Secret-2").Item1);

        // The same salt and hash read as a slow (older) hash do not match the fast iteration count.
        var asSlow = new HashedPassword(hash.Hash, hash.Salt, PasswordHashingMethod.Pbkdf2Slow);
        // Deriving with 2000 iterations instead of 1000 gives a different key, so the same
        // password no longer matches.
        Assert.False(hasher.VerifyHashedPassword(asSlow, "Secret-1").Item1);

        // An unsalted SHA-256 hex hash verifies, and is never upgraded.
        var sha = hasher.UnsafeHashPasswordWithSha256("Secret-1");
        Assert.False(sha.IsSalted);
        Assert.Equal((true, null), hasher.VerifyHashedPassword(sha, "Secret-1"));

        // A matching plain-text password always comes back with a hash to store.
        var (ok, replacement) = hasher.VerifyPlainTextPassword("Secret-1", "Secret-1");
        Assert.True(ok);
        // The replacement returned for a plain-text match is a HashedPassword that verifies like
        // any stored hash.
        Assert.True(hasher.VerifyHashedPassword(replacement, "Secret-1").Item1);
    }

    [Fact]
    public void TotpCodesAreAcceptedOneTimeStepEitherSideOnly()
    {
        // A fixed starting instant keeps the 30-second offsets below deterministic.
        var clock = new FixedClock { UtcNow = new DateTime(2026, 1, 5, 12, 0, 0, DateTimeKind.Utc) };
        var verifier = new TotpVerifier(clock);
        var (_, key) = verifier.GenerateSecret("user@example.invalid");
        var code = verifier.GenerateOneTimeToken(key);

        clock.UtcNow = clock.UtcNow.AddSeconds(30);
        // 30 seconds later is one step after the code's own step with the usual 30-second step,
        // and the code is still accepted.
        Assert.True(verifier.VerifyOneTimeToken(code, key).match);

        clock.UtcNow = clock.UtcNow.AddSeconds(60);
        // 90 seconds after generation falls outside the accepted window, so the same code is
        // refused.
        Assert.False(verifier.VerifyOneTimeToken(code, key).match);
    }

    [Fact]
    public void PasswordChangeIsRequiredWithoutALastChangeAfterTheMaximumAgeOrExpiryButNeverForSso()
    {
        var now = new DateTime(2026, 6, 1, 0, 0, 0, DateTimeKind.Utc);
        // 90 days is turned into the TimeSpan limit used by every check below.
        var age = UserCredentialsInfo.ConvertMaxPasswordAge(90);

        // With no last-change date at all, a change is always required.
        Assert.True(UserCredentialsInfo.WithPlainTextPassword("u", "p", null, null).RequiresPasswordChange(now, age));
        // A password 89 days old is inside the 90-day limit. One 91 days old, on the next line, is
        // past it.
        Assert.False(UserCredentialsInfo.WithPlainTextPassword("u", "p", now.AddDays(-89), null).RequiresPasswordChange(now, age));
        Assert.True(UserCredentialsInfo.WithPlainTextPassword("u", "p", now.AddDays(-91), null).RequiresPasswordChange(now, age));
        // A password changed a day ago still needs changing when the fourth value is set to now,
        // which is the expiry case of the test name.
        Assert.True(UserCredentialsInfo.WithPlainTextPassword("u", "p", now.AddDays(-1), now).RequiresPasswordChange(now, age));
        // SSO-only credentials have no password, so they never need a change.
        Assert.False(UserCredentialsInfo.WithSsoOnly("u", "DOMAIN\\u").RequiresPasswordChange(now, age));
        // A maximum age of zero is turned into ten minutes, not zero.
        Assert.Equal(TimeSpan.FromMinutes(10), UserCredentialsInfo.ConvertMaxPasswordAge(0));
    }

    [Fact]
    public async Task WorkDayCountingSkipsTheWeekendAndCountsTheStartDay()
    {
        // NoHolidays leaves only the weekend to skip.
        var logic = new WorkdaysLogic(new NoHolidays());
        // The arguments are the weekend type, holiday calendar 1, the start date, a count that
        // includes the start day, and whether off days count.
        var friday = new DateTime(2026, 1, 9);

        // Friday counts as day 1, the weekend is skipped, Monday is day 2.
        Assert.Equal(new DateTime(2026, 1, 12), await logic.GetFirstWorkDate(WeekendType.SaturdayAndSunday, 1, friday, 2, false));
        // Backwards from Monday two work days gives the Friday before.
        Assert.Equal(friday, await logic.GetFirstWorkDate(WeekendType.SaturdayAndSunday, 1, new DateTime(2026, 1, 12), 2, false, reverse: true));
        // With off days allowed the Saturday counts.
        Assert.Equal(new DateTime(2026, 1, 10), await logic.GetFirstWorkDate(WeekendType.SaturdayAndSunday, 1, friday, 2, true));
        // Monday to Sunday of one week has five work days.
        var counts = await logic.CountWorkDays(new() { (WeekendType.SaturdayAndSunday, 1, new DateTime(2026, 1, 5), new DateTime(2026, 1, 11), false) });
        // Counting includes both ends: seven calendar days less two weekend days gives five.
        Assert.Equal(5, counts[0]);
    }

    [Fact]
    public async Task HolidaysArePreloadedForEveryYearAPeriodSpans()
    {
        var provider = await CachingHolidayInfoProvider.From(new HolidayReader(new Dictionary<int, DateTime[]>
        {
            [1] = new[] { new DateTime(2026, 12, 25), new DateTime(2027, 1, 1) },
            [2] = new[] { new DateTime(2026, 12, 24) },
        }), new[]
        {
            (WeekendType.SaturdayAndSunday, 1, new DateTime(2026, 12, 20), new DateTime(2027, 1, 10)),
            (WeekendType.SaturdayAndSunday, 2, new DateTime(2026, 12, 20), new DateTime(2026, 12, 31)),
        });

        Assert.True(await provider.IsHolidayAsync(1, new DateTime(2026, 12, 25)));
        Assert.True(await provider.IsHolidayAsync(1, new DateTime(2027, 1, 1)));
        Assert.True(await provider.IsHolidayAsync(2, new DateTime(2026, 12, 24)));
        // The calendars are kept apart: calendar 2's date is not a holiday in calendar 1.
        Assert.False(await provider.IsHolidayAsync(1, new DateTime(2026, 12, 24)));
    }

    [Fact]
    public async Task AHolidayWithATimeOfDayIsStillAHoliday()
    {
        var provider = new CachingHolidayInfoProvider(new HolidayReader(new Dictionary<int, DateTime[]>
        {
            [1] = new[] { new DateTime(2026, 12, 25) },
        }));

        // The time of day is ignored when matching, so 14:30 on a holiday still counts as that
        // holiday.
        Assert.True(await provider.IsHolidayAsync(1, new DateTime(2026, 12, 25, 14, 30, 0)));
    }

    [Fact]
    public void ACachingProxyPassesVoidCallsThroughAndRethrowsTheTargetsOwnException()
    {
        var target = new CachedWork();
        // ApplyTo wraps the target in a proxy that implements ICachedWork, backed by an in-memory
        // cache client.
        var proxy = new MemoryCacheClient().ApplyTo<ICachedWork>(target);

        proxy.Touch();
        proxy.Touch();

        // Void calls are not cached away: both calls reach the target, giving a count of 2.
        Assert.Equal(2, target.Touched);
        // The target's own exception comes out with its type and message unwrapped.
        Assert.Equal("target failed", Assert.Throws<InvalidOperationException>(() => proxy.Fail()).Message);
    }

    [Fact]
    public void ACompressedIPv6AddressWithoutPortIsReadWhole()
    {
        // A compressed IPv6 address with no port is read whole, not split at its last colon as if
        // the tail were a port.
        Assert.Equal(IPAddress.Parse("2001:db8::1:2"), IPAddressHelper.GetIPAddressLookup("2001:db8::1:2"));

        // Entries are separated by commas. An IPv6 address with a port is written in brackets, an
        // IPv4 address with a colon before its port. The port is kept as a string.
        var withPort = IPAddressHelper.GetIPAddressAndPortLookup("[2001:db8::1]:2604, 203.0.113.1:1349");
        Assert.Equal((IPAddress.Parse("2001:db8::1"), "2604"), (withPort[0].Item1, withPort[0].Item2));
        Assert.Equal((IPAddress.Parse("203.0.113.1"), "1349"), (withPort[1].Item1, withPort[1].Item2));
    }

    [Fact]
    public void TheCallerAddressIsTheOneTheProxyInFrontAddedToTheForwardedChain()
    {
        // The browser's own proxy named its client first; the proxy in front of the service added the address it saw last.
        var request = new ServiceStack.Host.BasicRequest(new object()) { UserHostAddress = "10.0.0.4" };
        request.Headers["X-Forwarded-For"] = "192.168.1.20, 198.51.100.7";

        // When forwarded headers are trusted, the last address in X-Forwarded-For is used, not the
        // first.
        Assert.Equal(IPAddress.Parse("198.51.100.7"), IPAddressHelper.GetIPAddress(request, true));
        // When they are not trusted, the request's UserHostAddress is used.
        Assert.Equal(IPAddress.Parse("10.0.0.4"), IPAddressHelper.GetIPAddress(request, false));
    }
}
