using System;

namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The days of the week a WeekendType names (written for the build from 092's work-day count, which skips these days).
	/// </summary>
	public static class WeekendTypeExtensions
	{
		public static DayOfWeek[] GetWeekendDays(this WeekendType weekendType)
		{
			switch (weekendType)
			{
				case WeekendType.FridayAndSaturday:
					return new[] { DayOfWeek.Friday, DayOfWeek.Saturday };
				case WeekendType.SaturdayAndSunday:
				case WeekendType.SaturdaySunday:
					return new[] { DayOfWeek.Saturday, DayOfWeek.Sunday };
				case WeekendType.SundayAndFridayAndSaturday:
					return new[] { DayOfWeek.Sunday, DayOfWeek.Friday, DayOfWeek.Saturday };
				case WeekendType.SundayAndThursdayAndFriday:
					return new[] { DayOfWeek.Sunday, DayOfWeek.Thursday, DayOfWeek.Friday };
				case WeekendType.ThursdayAndFriday:
					return new[] { DayOfWeek.Thursday, DayOfWeek.Friday };
				default:
					throw new ArgumentOutOfRangeException(nameof(weekendType), weekendType, "Unknown weekend type");
			}
		}
	}
}
