/*
 * Treats two Capacity records as equal when they fall on the same calendar day. Time of day and
 * ResourceId are ignored.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Resources.Logic;

public class CapacityComparer : IEqualityComparer<Capacity>
{
    public bool Equals(Capacity? x, Capacity? y)
    {
        if (ReferenceEquals(x, y)) return true;
        if (x is null || y is null) return false;
        return x.DayDate.Date == y.DayDate.Date;
    }

    public int GetHashCode(Capacity obj)
    {
        // Hashes only the date part so that it agrees with Equals.
        return obj.DayDate.Date.GetHashCode();
    }
}
