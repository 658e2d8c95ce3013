namespace WorkBook.Shared.ServiceModel.DTO.Resources.Employee
{
    using Attributes;
    using Core;
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// Maps to the EmpHoliPeriod table. Id, EmployeeId and CompanyHolidayPeriodId together form the
    /// composite primary key, so a row is identified by all three.
    /// </summary>
    [Alias("EmpHoliPeriod")]
    public class EmployeeHolidayPeriod
    {
        /// <summary>
        /// Database generated on insert, yet still one part of the composite key, so updates and
        /// deletes must carry the other two key values as well.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// the employee that got the holiday period
        /// </summary>
        [PrimaryKey]
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
        public int EmployeeId { get; set; }

        /// <summary>
        /// holiday standard plan
        /// </summary>
        [PrimaryKey]
        [Alias("CompHoliPeriodId")]
        public int CompanyHolidayPeriodId { get; set; }

        /// <summary>
        /// number of holiday days
        /// </summary>
        [Alias("HoliDayQty")]
        public float DayQuantity { get; set; }

        /// <summary>
        /// number of holiday hours
        /// </summary>
        [Alias("HoliHrsQty")]
        public float HoursQuantity { get; set; }

        /// <summary>
        /// holiday period comment
        /// </summary>
        [Alias("HoliComment")]
        public string Comment { get; set; }

        /// <summary>
        /// holiday correction for legal holidays
        /// </summary>
        [Alias("HoliDayCorr")]
        public decimal? HolidayCorrection { get; set; }

        /// <summary>
        /// holiday correction due to contracts
        /// </summary>
        [Alias("HoliDayCorrContract")]
        public decimal? HolidayCorrectionContract { get; set; }

        /// <summary>
        /// earned holidays from holiday bank
        /// </summary>
        [Alias("HoliDayEarn")]
        public decimal? HolidayEarned { get; set; }

        /// <summary>
        /// holidays earned from extra work
        /// </summary>
        [Alias("HoliDayExtra")]
        public decimal? HolidayExtra { get; set; }

        /// <summary>
        /// holidays transferred from previous year
        /// </summary>
        [Alias("HoliDayTransferred")]
        public decimal? HolidayTransferred { get; set; }

        /// <summary>
        /// work day average hours
        /// </summary>
        public decimal? WorkDayAverageHrs { get; set; }

        /// <summary>
        /// holiday pay deducted
        /// </summary>
        [Alias("HoliDayPayDeducted")]
        public decimal? HolidayPayDeducted { get; set; }

        /// <summary>
        /// amount of sick days in period
        /// </summary>
        public decimal? SickDays { get; set; }

        /// <summary>
        /// amount of days spent working at home, in period
        /// </summary>
        public int? WorkAtHomeDays { get; set; }
    }
}
