/*
 * Maps EmpHolidaysPeriod rows, each holding the holiday days for one employee in one company
 * holiday period, with a day date.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [Alias("EmpHolidaysPeriod")]
    public class EmployeeHolidaysPeriodVisualization
    {
        /// <summary>
        /// Primary key with CompanyHolidayPeriodId.
        /// </summary>
        [PrimaryKey]
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Primary key with EmployeeId.
        /// </summary>
        [PrimaryKey]
        [Alias("CompHoliPeriodId")]
        [ForeignKeyInformation(typeof(CompanyHolidayPeriod), nameof(CompanyHolidayPeriod.Id))]
        public int CompanyHolidayPeriodId { get; set; }
        

        /// <summary>
        /// Nullable decimal, so a part day such as 2.5 fits and null means no value is stored.
        /// </summary>
        public decimal? HoliDays { get; set; }
        /// <summary>
        /// Not nullable, so an unset date stays at DateTime.MinValue.
        /// </summary>
        public DateTime DayDate { get; set; }
    }
}
