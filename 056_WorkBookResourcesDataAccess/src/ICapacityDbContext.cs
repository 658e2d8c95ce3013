/*
 * Contract for resource capacity data. It covers loading capacity for resources over a date range
 * and gathering holiday calendars for employees. It also adjusts capacity around hire and expiry
 * dates, and bulk-inserts or deletes capacities and capacity plan employee rows.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Resources.DataAccess
{
    public interface ICapacityDbContext
    {
        Task<IEnumerable<Capacity>> LoadCapacity(IEnumerable<int> resourceIds, DateTime startDate, DateTime endDate);

        Task<Dictionary<int, List<Shared.ServiceModel.DTO.Core.HolidayCalendar>>> GetHolidayCalendars(IEnumerable<int> employeeIds, IEnumerable<(Shared.ServiceModel.DTO.Core.Employee personalHolidayCalendar, DateTime start, DateTime end)> data, DateTime _start, DateTime _ende);

        Task UpdateCapacityBeforeHireDate(IEnumerable<int> employeeIds);

        Task UpdateCapacityAfterExpiryDate(IEnumerable<int> employeeIds);

        Task<IEnumerable<Capacity>> GetCapacityByResourcesAndPeriod(IEnumerable<int> employeeIds, DateTime startDate, DateTime endDate);

        Task InsertAllCapacities(List<Capacity> capacities);

        Task InsertAllCapacityPlanEmployee(List<CapacityPlanEmployee> aapacityPlanEmployees);

        Task DeleteCapacities(IEnumerable<Capacity> capacities);

        /// <summary>
        /// Each pair links an employee id to one of its capacity plan employee ids.
        /// </summary>
        Task<List<(int EmployeeId, int CapacityPlanEmployeeId)>> GetCapacityPlanEmployeeIds(IEnumerable<int> employeeIds);
    }
}
