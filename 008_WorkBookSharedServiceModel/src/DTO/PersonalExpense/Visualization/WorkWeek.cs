using System;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
	/// <summary>
	/// The normal hours of a work week, day by day (as a capacity profile holds them). Written for 029's time entry
	/// statistics details, which answer the resource's work week, and the daily time entry list, which caps hours by it.
	/// </summary>
	public class WorkWeek
	{
		public decimal? Monday { get; set; }
		public decimal? Tuesday { get; set; }
		public decimal? Wednesday { get; set; }
		public decimal? Thursday { get; set; }
		public decimal? Friday { get; set; }
		public decimal? Saturday { get; set; }
		public decimal? Sunday { get; set; }

		/// <summary>
		/// The normal hours of the weekday.
		/// </summary>
		public decimal? GetHoursByWeekDay(DayOfWeek day)
		{
			switch (day)
			{
				case DayOfWeek.Monday: return Monday;
				case DayOfWeek.Tuesday: return Tuesday;
				case DayOfWeek.Wednesday: return Wednesday;
				case DayOfWeek.Thursday: return Thursday;
				case DayOfWeek.Friday: return Friday;
				case DayOfWeek.Saturday: return Saturday;
				default: return Sunday;
			}
		}

		/// <summary>
		/// The hours as far as the weekday's normal hours take them: no more than the day's normal hours (none on a day
		/// without normal hours); null stays null.
		/// </summary>
		public decimal? GetTaxedHoursByWeekDay(DayOfWeek day, decimal? hours)
		{
			if (!hours.HasValue)
			{
				return null;
			}

			var normal = GetHoursByWeekDay(day) ?? 0;
			return Math.Min(hours.Value, normal);
		}
	}
}
