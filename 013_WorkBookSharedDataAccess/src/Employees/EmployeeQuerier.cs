/*
 * Reads the workday settings that apply to an employee. Any of the three values the employee
 * leaves null falls back to the value on their company. One joined query coalesces the three
 * columns. The method then rejects a missing employee or any value still null, and converts the
 * numbers to the WorkdaysSettings enums.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Shared.DataAccess.Employees
{
    public class EmployeeQuerier : IEmployeeQuerier
    {
        #region CONSTRUCTORS

        public EmployeeQuerier(IDbConnector dbConnector)
        {
            // A null connector fails here at construction instead of on the first query.
            _dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
        }

        #endregion

        #region LOCALS

        private readonly IDbConnector _dbConnector;

        #endregion


        public async Task<WorkdaysSettings> GetWorkdaysSettings(int employeeId)
        {
            // The join is an inner join, so an employee without a matching company returns no row.
            // The projected columns keep the employee's own names, so OrmLite reads them back into
            // an Employee whose three properties hold the coalesced values. For example, if the
            // employee's WeekStart is null and the company's is 1, the result holds 1.
            var query = _dbConnector.Db.From<Employee>()
                .Join<Company>((emp, comp) => emp.CompanyId == comp.Id)
                .Where<Employee>(emp => emp.Id == employeeId)
                .Select<Employee, Company>((emp, comp) =>
                    new
                    {
                        WeekStart = emp.WeekStart ?? comp.WeekStart,
                        WeekendType = emp.WeekendType ?? comp.WeekendType,

                        HolidayCalendarId = emp.HolidayCalendarId ?? comp.HolidayCalendarId
                    });

            var employee = await _dbConnector.Db.SingleAsync(query);

            // Raised both for an unknown id and for an employee whose company row is not found by
            // the join.
            if (employee == null)
                throw new WorkBookServerException($"No employee found with id {employeeId}");

            // Each value needs either the employee's own value or the company's fallback. If any
            // one of the three is still null, the call fails instead of returning partial
            // settings.
            if (!employee.WeekStart.HasValue ||
                !employee.WeekendType.HasValue ||
                !employee.HolidayCalendarId.HasValue)
                throw new WorkBookServerException($"User {employeeId}'s company must have a weekend type and holiday calendar");

            // The stored numbers are cast straight to DayOfWeek and WeekendType, and no range
            // check is made on them.
            return new WorkdaysSettings
            {
                WeekStart = (DayOfWeek)employee.WeekStart,
                WeekendType = (WeekendType)employee.WeekendType,
                HolidayCalendarId = employee.HolidayCalendarId.Value
            };
        }

    }
}
