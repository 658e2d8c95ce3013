namespace WorkBook.Scheduling.Logic;

/// <summary>
/// Day types of a capacity row (Capacity.DayTypeId, wbEnum header 339). Normal is 1, the day type
/// 009's CapacityFactory gives an ordinary working day.
/// </summary>
public enum CapacityType
{
  Normal = 1
}
