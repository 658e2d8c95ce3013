/*
 * Checks CapacityLogic, LayeredHoursInDay, CapacityUsedLogic and CapacityComparer without a
 * database. Fake<T> builds an interface proxy that sends every call to a handler. The default
 * handler throws with the method's name, so any call a test did not plan for fails it. NewLogic
 * gives CapacityLogic a database context built that way, so the tests prove that no database is
 * read. Its message provider returns the first argument of GetMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Exceptions;
using Xunit;

namespace WorkBook.Tests.ResourcesLogic;

public class CapacityRulesTests
{
    public class Fake<T> : DispatchProxy
    {
        /// <summary>
        /// The default handler fails the test on any call, naming the method that was reached.
        /// </summary>
        public Func<MethodInfo, object?[]?, object?> Handler = (m, _) => throw new InvalidOperationException("not reached: " + m.Name);
        protected override object? Invoke(MethodInfo? m, object?[]? a) => Handler(m!, a);
        public static T Of(Func<MethodInfo, object?[]?, object?>? handler = null)
        {
            // DispatchProxy.Create returns the proxy typed as T; casting it back to Fake<T> is the
            // only way to set its handler.
            var proxy = Create<T, Fake<T>>();
            if (handler != null) ((Fake<T>)(object)proxy!).Handler = handler;
            return proxy;
        }
    }

    private static CapacityLogic NewLogic() => new(
        Fake<ICapacityDbContext>.Of(),
        Fake<IMessageProvider>.Of((m, a) => m.Name == "GetMessage" ? a![0]!.ToString() : throw new InvalidOperationException(m.Name)));

    private static readonly DateTime March1 = new(2024, 3, 1);

    [Fact]
    public void FillEmptyCapacities_gives_every_requested_resource_an_empty_day_for_each_day_of_the_range()
    {
        // The range runs from March1 to two days later, both ends included, so 3 days × 2
        // resources give 6 empty days, each with Id 0, zero hours and DayTypeId 1.
        var result = NewLogic().FillEmptyCapacities(new List<Capacity>(), March1, March1.AddDays(2), new[] { 1, 2 });

        Assert.Equal(6, result.Count);
        Assert.All(result, c => { Assert.Equal(0, c.Id); Assert.Equal(0m, c.HoursNormal); Assert.Equal(1, c.DayTypeId); });
        Assert.Equal(new[] { March1, March1.AddDays(1), March1.AddDays(2) },
            result.Where(c => c.ResourceId == 2).Select(c => c.DayDate).OrderBy(d => d));
    }

    [Fact]
    public void FillEmptyCapacities_keeps_loaded_days_and_fills_only_the_gaps()
    {
        // Loaded at 08:00 on the middle day, so it has to be matched by calendar day, not by the
        // exact time.
        var loaded = new Capacity { Id = 42, ResourceId = 1, DayDate = March1.AddDays(1).AddHours(8), HoursNormal = 7.5m, DayTypeId = 1 };

        var result = NewLogic().FillEmptyCapacities(new List<Capacity> { loaded }, March1, March1.AddDays(2), new[] { 1, 2 });

        var resource1 = result.Where(c => c.ResourceId == 1).ToList();
        Assert.Equal(3, resource1.Count);
        // The loaded object is kept itself, not copied or replaced, and resource 1 gets only its
        // two other days filled.
        Assert.Same(loaded, resource1.Single(c => c.DayDate.Date == March1.AddDays(1)));
        Assert.Equal(3, result.Count(c => c.ResourceId == 2));
        Assert.Single(result, c => c.Id == 42);
    }

    [Fact]
    public async Task GetCapacity_rejects_an_end_before_the_start_and_returns_nothing_for_no_resources_without_reading_the_database()
    {
        var logic = NewLogic();

        // An end one day before the start is refused with InputDateEndBeforeStartDate.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => logic.GetCapacity(new[] { 1 }, March1, March1.AddDays(-1)));
        Assert.Equal(MessageEnum.InputDateEndBeforeStartDate, ex.MessageEnum);

        // With no resources the result is empty even for the same backwards range, so the empty
        // case is settled before the date check and before any database call.
        Assert.Empty(await logic.GetCapacity(Array.Empty<int>(), March1, March1.AddDays(-1)));
    }

    [Fact]
    public void Booking_levels_1_to_8_read_ideal_to_unlimited_hours_and_other_levels_give_none()
    {
        var day = new LayeredHoursInDay { HoursIdeal = 1, HoursNormal = 2, HoursFlex25 = 3, HoursFlex50 = 4, HoursFlex75 = 5, HoursFlex100 = 6, Hours24 = 7, HoursUnlimited = 8 };

        // Levels 1 to 8 read HoursIdeal through HoursUnlimited in that order; levels outside 1..8
        // give 0.
        Assert.Equal(new decimal[] { 1, 2, 3, 4, 5, 6, 7, 8 }, Enumerable.Range(1, 8).Select(day.Hours));
        Assert.Equal(0m, day.Hours(0));
        Assert.Equal(0m, day.Hours(9));
    }

    [Fact]
    public void BookEvenDistribution_overbooks_days_with_less_than_one_chunk_free_instead_of_dropping_the_hours()
    {
        // All seven dependencies are null, so BookEvenDistribution has to work from its arguments
        // alone.
        var logic = new CapacityUsedLogic(null, null, null, null, null, null, null);
        var days = Enumerable.Range(0, 3).Select(i => new LayeredHoursInDay { Date = March1.AddDays(i), HoursIdeal = 0.5m }).ToList();

        // Books 3 hours over three days that each hold 0.5 ideal hours.
        var result = logic.BookEvenDistribution(days, 3, 60, false, false, false, 1, false, false, out _);

        // Each day gets 1 hour, twice its 0.5, and the 3 hours stay whole rather than being cut to
        // what the days hold.
        Assert.Equal(new[] { 1m, 1m, 1m }, result.Select(d => d.Hours));
    }

    [Fact]
    public void Capacities_on_the_same_calendar_day_are_the_same_day_whatever_the_time_or_resource()
    {
        var comparer = new CapacityComparer();
        var morning = new Capacity { ResourceId = 1, DayDate = March1.AddHours(8) };
        var evening = new Capacity { ResourceId = 2, DayDate = March1.AddHours(20) };

        // Equal on the calendar day alone, whatever the time or resource, with matching hash
        // codes; the next day with the same resource is not equal.
        Assert.True(comparer.Equals(morning, evening));
        Assert.Equal(comparer.GetHashCode(morning), comparer.GetHashCode(evening));
        Assert.False(comparer.Equals(morning, new Capacity { ResourceId = 1, DayDate = March1.AddDays(1) }));
    }
}
