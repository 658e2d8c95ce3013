using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Resources.DataAccess
{
    /// <summary>
    /// Reads and writes capacity used records, the bookings against resources.
    /// </summary>
    public interface ICapacityUsedDbContext
    {
        /// <summary>
        /// Returns the ids of group scheduling resources that are empty.
        /// </summary>
        Task<IEnumerable<int>> LoadEmptyGSRs(IEnumerable<int> groupSchedulingResourceIds);

        /// <summary>
        /// Maps each employee id to its company id.
        /// </summary>
        Task<IDictionary<int, int>> LoadCompanyForEmployees(IEnumerable<int> employeeIds);

        Task<bool> PlanMissingCapacities();

        Task<IEnumerable<CapacityUsed>> GetAllCapacityUsedsByMultiValues(IEnumerable<WBMultiValues> multiValues, bool castAsDate);
        Task<CapacityUsed> GetCapacityUsedByMultiValues(int referenceId, int ResourceId, DateTime dayDate);

        /// <summary>
        /// The id of the task resource (TaskRes) of the resource on the task, or null where the resource is not on it.
        /// </summary>
        Task<int?> GetTaskResourceId(int resourceId, int taskId);

        /// <summary>
        /// The hours the resource is booked on other tasks than the given one, per day from startDate to endDate (dates only).
        /// </summary>
        Task<Dictionary<DateTime, decimal>> GetHoursBookedOnOtherTasks(int resourceId, int taskId, DateTime startDate, DateTime endDate);
        Task<List<CapacityUsed>> GetAllCapacityUsedsByIds(List<int> ids);

        /// <summary>
        /// Inserts one booking; the flags control identity return and trigger suppression.
        /// </summary>
        Task<int> InsertCapacityUseds(CapacityUsed cap, bool selectIdentity, bool disableTriggers);

        /// <summary>
        /// Deletes a task's bookings, optionally for one task resource only, and returns the
        /// deleted rows.
        /// </summary>
        Task<IReadOnlyCollection<CapacityUsed>> DeleteCapacityUsed(int taskId, int? taskResId = null);

        /// <summary>
        /// Removes bookings that fall outside their task.
        /// </summary>
        Task CleanOutsideTaskBookings(List<int> taksIds);
    }
}
