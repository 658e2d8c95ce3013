/*
 * Maps EmpHolidaysPeriodSum: one holiday-day total per employee and company holiday period, and
 * that pair forms the key.
 */
using WorkBook.Shared.ServiceModel.Attributes; 
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Vehicle; (namespace held by no part)
using ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [Alias("EmpHolidaysPeriodSum")]
    public class EmployeeHolidaysPeriodSumInternal
    {
        [PrimaryKey, Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }

        [PrimaryKey, Alias("CompHoliPeriodId")]
        [ForeignKeyInformation(typeof(Settings.Company.CompanyHolidayPeriod), nameof(Settings.Company.CompanyHolidayPeriod.Id))]
        public int CompanyHolidayPeriodId { get; set; }
        /// <summary>
        /// Nullable, so a null column reads as null rather than zero; callers adding it to other
        /// totals must handle that.
        /// </summary>
        public decimal? HoliDays { get; set; }
    }
}
