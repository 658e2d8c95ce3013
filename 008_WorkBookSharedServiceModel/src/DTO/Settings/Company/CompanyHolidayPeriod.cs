using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	/// <summary>
	/// A company holiday period between StartDate and EndDate.
	/// </summary>
	[Alias("CompHoliPeriod")]
	public class CompanyHolidayPeriod
	{
		/// <summary>
		/// Not auto-incremented, so the caller must supply a unique Id.
		/// </summary>
		[Alias("CompHoliPeriodId"), PrimaryKey]
		public int Id { get; set; }

		[Alias("CompId")]
		[ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
		public int CompanyId { get; set; }

		[Alias("HoliPeriodDescr")]
		public string Description { get; set; }

		[Alias("HoliStartDate")]
		public DateTime StartDate { get; set; }

		[Alias("HoliEndDate")]
		public DateTime EndDate { get; set; }

		/// <summary>
		/// Stored as a float, while LeaveDays uses decimal.
		/// </summary>
		[Alias("HoliDayQtyDefault")]
		public float DefaultHolidayQuantity { get; set; }

		[Alias("IsClosed")]
		public bool ClosedPeriod { get; set; }

		[Alias("HidePeriod")]
		public bool HiddenPeriod { get; set; }

		public decimal LeaveDays { get; set; }

		// Who created the period and when, and who changed it last and when: 031's AbsenceSettingsService sets these on
		// insert (column names as the members).
		public int? UserCreated { get; set; }

		public DateTime? DateCreated { get; set; }

		public DateTime? LastUpdatedOn { get; set; }

		public int? LastUpdatedById { get; set; }
	}
}
