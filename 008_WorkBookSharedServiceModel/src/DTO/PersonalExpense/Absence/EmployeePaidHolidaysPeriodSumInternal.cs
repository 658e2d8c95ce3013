/*
 * Paid-holiday counterpart of EmployeeHolidaysPeriodSumInternal: maps EmpPayedHolidaysPeriodSum,
 * one total per employee and company holiday period, keyed by that pair.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Vehicle; (namespace held by no part) 
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [Alias("EmpPayedHolidaysPeriodSum")]
    public class EmployeePaidHolidaysPeriodSumInternal
    {
        [PrimaryKey, Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }

        [PrimaryKey, Alias("CompHoliPeriodId")]
        [ForeignKeyInformation(typeof(Settings.Company.CompanyHolidayPeriod), nameof(Settings.Company.CompanyHolidayPeriod.Id))]
        public int CompanyHolidayPeriodId { get; set; }
        /// <summary>
        /// The property name differs from the column PayedHoliDays, so the alias alone binds them;
        /// a null column stays null.
        /// </summary>
        [Alias("PayedHoliDays")]
        public decimal? PaidHolidays { get; set; }
    }
}
