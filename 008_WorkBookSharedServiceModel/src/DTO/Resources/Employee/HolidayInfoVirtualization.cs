namespace WorkBook.Shared.ServiceModel.DTO.Resources.Employee
{
    using ServiceStack.DataAnnotations;
    using System;

    /// <summary>
    /// Not backed by a table; holds holiday balance data read for display, and nothing here writes
    /// it back.
    /// </summary>
    [DatabaseTable(false)]
    public class HolidayInfoVirtualization
    {
        /// <summary>
        /// null if period has not been created for employee history with standard holiday plan
        /// </summary>
        public int? EmployeeHolidayPeriodId { get; set; }

        /// <summary>
        /// Always set, even when EmployeeHolidayPeriodId is null, because the company period exists
        /// before any employee period row does.
        /// </summary>
        public int CompanyHolidayPeriodId { get; set; }

        public int EmployeeId { get; set; }

        /// <summary>
        /// Earned holiday quantity
        /// </summary>
        public decimal EarnedHoliday { get; set; }

        /// <summary>
        /// calculated from all the static fields that make the total 
        /// </summary>
        public decimal EarnedHolidayTotal => EarnedHoliday + HolidayCorrectionContract + HolidayTransferred + HolidayPayDeducted;

        /// <summary>
        /// Part of EarnedHolidayTotal. Being non-nullable, a missing value counts as zero in the
        /// sum.
        /// </summary>
        public decimal HolidayCorrectionContract { get; set; }

        public decimal HolidayTransferred { get; set; }

        public decimal HolidayPayDeducted { get; set; }

        /// <summary>
        /// used holiday quantity
        /// </summary>
        public decimal? UsedHoliday { get; set; }

        /// <summary>
        /// Float, unlike the decimal balance fields, so mixing it with them needs an explicit
        /// conversion.
        /// </summary>
        public float DayQuantity { get; set; }

        public DateTime HireDate { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public DateTime PeriodStartDate { get; set; }

        public DateTime PeriodEndDate { get; set; }

        public decimal WorkDayAverageHours { get; set; }

        public string HolidayDescription { get; set; }

        public bool Closed { get; set; }

        public bool Hidden { get; set; }
    }
}
