/*
 * Reads and writes capacity rows, holiday calendars and capacity-plan links through the shared
 * OrmLite connection held by IDbConnector. Each method builds one query with OrmLite's
 * From/Join/Where and the WB extension helpers, then runs it as a select, update, delete or bulk
 * insert. No state is kept between calls beyond the injected connector. The two update methods
 * zero the hour columns of capacity days that fall outside an employee's hire and expiry dates.
 */
using ServiceStack.OrmLite;
using WorkBook.Resources.BusinessModel;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;

namespace WorkBook.Resources.DataAccess
{
    public class CapacityDbContext : ICapacityDbContext
    {
        private readonly IDbConnector _dbConnector;

        public CapacityDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<IEnumerable<Capacity>> LoadCapacity(IEnumerable<int> resourceIds, DateTime startDate, DateTime endDate)
        {
            if (resourceIds == null)
                throw new ArgumentNullException(nameof(resourceIds));

            // An empty id list returns an empty list at once and no query is sent.
            if (!resourceIds.Any())
                return new List<Capacity>();

			// Both date bounds are inclusive, so a row dated exactly endDate is returned.
			var query = _dbConnector.Db
						.From<Capacity>()
						.WBIn(x => x.ResourceId, resourceIds)
						.Where(x => x.DayDate >= startDate && x.DayDate <= endDate);

			return await _dbConnector.Db.WBSelectAsync(query);
		}

		public async Task<Dictionary<int, List<HolidayCalendar>>> GetHolidayCalendars(IEnumerable<int> employeeIds, IEnumerable<(Employee personalHolidayCalendar, DateTime start, DateTime end)> data, DateTime _start, DateTime _end)
		{
			// Only the calendar id of each tuple is used here. A null HolidayCalendarId makes
			// .Value throw InvalidOperationException.
			var distinct = data.Select(y => y.personalHolidayCalendar.HolidayCalendarId!.Value).Distinct();
			// The left join pairs each calendar day with any exception on the same calendar and
			// date. WBNotIn then filters on the exception's EmployeeId against employeeIds.
			var holidaysQuery = _dbConnector.Db
						.From<HolidayCalendar>()
						.Join<HolidayCalendarHeader>((calendar, header) => header.Id == calendar.HolidayCalendarId)
						.LeftJoin<HolidayCalendarException>((calendar, exception) => calendar.HolidayCalendarId == exception.HolidayCalendarId
									&& calendar.DayOff == exception.HolidayDate)
						.WBNotIn<HolidayCalendar, HolidayCalendarException>(exception => exception.EmployeeId, employeeIds)
						.WBIn(x => x.HolidayCalendarId, distinct)
						.Where(x => x.DayOff >= _start && x.DayOff <= _end);

			// Rows are grouped by calendar id, so each key holds that calendar's days within
			// _start.._end.
			return (await _dbConnector.Db.WBSelectAsync(holidaysQuery)).GroupBy(x => x.HolidayCalendarId).ToDictionary(x => x.Key, x => x.ToList());
		}

		public async Task UpdateCapacityBeforeHireDate(IEnumerable<int> employeeIds)
		{
			// Only rows with at least one non-zero hour value match, so rows that are already zero
			// are not rewritten. Days strictly before HireDate are set to zero, and the hire day
			// itself is kept.
			var query = _dbConnector.Db
						.From<Capacity>()
						.Join<Employee>((capacity, employee) => capacity.ResourceId == employee.Id)
						.WBIn<Capacity, Employee>(x => x.Id, employeeIds)
						.Where(x => x.HoursIdeal != 0 || x.HoursMax != 0 || x.HoursNormal != 0)
						.Where<Capacity, Employee>((capacity, employee) => capacity.DayDate < employee.HireDate);

			await _dbConnector.Db.ParameterizeUpdateAsync(new { HoursIdeal = 0, HoursMax = 0, HoursNormal = 0 }, query);

		}

		public async Task UpdateCapacityAfterExpiryDate(IEnumerable<int> employeeIds)
		{
			// Employees with no ExpiryDate are skipped. Only days strictly after the expiry date
			// are zeroed.
			var query = _dbConnector.Db
						.From<Capacity>()
						.Join<Employee>((capacity, employee) => capacity.ResourceId == employee.Id)
						.WBIn<Capacity, Employee>(x => x.Id, employeeIds)
						.Where<Employee>(x =>x.ExpiryDate != null)
						.Where(x => x.HoursIdeal != 0 || x.HoursMax != 0 || x.HoursNormal != 0)
						.Where<Capacity, Employee>((capacity, employee) => capacity.DayDate > employee.ExpiryDate);

			await _dbConnector.Db.ParameterizeUpdateAsync(new { HoursIdeal = 0, HoursMax = 0, HoursNormal = 0 }, query);

		}

		public async Task<IEnumerable<Capacity>> GetCapacityByResourcesAndPeriod(IEnumerable<int> employeeIds, DateTime startDate, DateTime endDate)
		{
			// Uses the same filter as LoadCapacity, but has no null or empty guard and calls plain
			// SelectAsync instead of WBSelectAsync.
			var query = _dbConnector.Db.From<Capacity>()
				.WBIn(x => x.ResourceId, employeeIds)
				.Where(x => x.DayDate >= startDate && x.DayDate <= endDate);

			return await _dbConnector.Db.SelectAsync(query);
		}

        public async Task DeleteCapacities(IEnumerable<Capacity> capacities)
        {
            // Each capacity becomes a (ResourceId, DayDate) pair, and a row is deleted only when
            // both values match one pair.
            var values = capacities.Select(x => new WBMultiValues
            {
                Id1 = x.ResourceId,
                Date2 = x.DayDate,
            });

            var query = _dbConnector.Db
                                    .From<Capacity>()
                                    .WBMultiIn(x => x.ResourceId, x => x.DayDate, values);


            await _dbConnector.Db.ParameterizeDeleteAsync(query);
        }

		public async Task<List<(int EmployeeId, int CapacityPlanEmployeeId)>> GetCapacityPlanEmployeeIds(IEnumerable<int> employeeIds)
		{
			// Employees are matched to their position. Positions without a CapacityPlanEmployeeId
			// give no pair, so employees may be missing from the result.
			var query = _dbConnector.Db
						.From<EmployeePositionDTO>()
						.Join<Employee>((post, employee) => post.Id == employee.EmployeePosition)
						.WBIn<EmployeePositionDTO, Employee>(x => x.Id, employeeIds)
						.Where(x => x.CapacityPlanEmployeeId != null)
						.Select<EmployeePositionDTO, Employee>((post, employee) => new { EmployeeId = employee.Id, CapacityPlanEmployeeId = post.CapacityPlanEmployeeId });


			return await _dbConnector.Db.SelectAsync<(int EmployeeId, int CapacityPlanEmployeeId)>(query);
		}

		public async Task InsertAllCapacities(List<Capacity> capacities)
		{
			// The list is inserted as given, with no check for duplicate resource and day rows.
			await _dbConnector.Db.BulkInsertAsync(capacities);
		}

		public async Task InsertAllCapacityPlanEmployee(List<CapacityPlanEmployee> capacityPlanEmployees)
		{
			await _dbConnector.Db.BulkInsertAsync(capacityPlanEmployees);
		}
	}
}
