/*
 * Maps rows of HolidayCalendarView that list the days off of an employee within a company holiday
 * period, each with its name and day type id.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Vehicle; (namespace held by no part)
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    [Alias("HolidayCalendarView")]
    public class EmployeeHolidayCalendarVisualization
    {
        [PrimaryKey, Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }

        [PrimaryKey, Alias("CompHoliPeriodId")]
        [ForeignKeyInformation(typeof(Settings.Company.CompanyHolidayPeriod), nameof(Settings.Company.CompanyHolidayPeriod.Id))]
        public int CompanyHolidayPeriodId { get; set; }

        /// <summary>
        /// The key combines employee, holiday period and date, so a row is identified by one day
        /// off in one period for one employee.
        /// </summary>
        [PrimaryKey]
        public DateTime DayOff { get; set; }
        public string DayOffName { get; set; }
        public int DayTypeId { get; set; }
    }
}
