/*
 * Contract for capacity-used history rows, addressed by task resource ids: read, insert, delete by
 * task resource or by row id, move to another resource, and clean bookings outside tasks. Task is
 * aliased to the threading type, so the return types do not resolve to any Task type in the
 * imported namespace.
 */
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Resources.DataAccess;

public interface ICapacityUsedHistoryDbContext
{
    Task<List<CapacityUsedHistory>> GetByTaskResourceIds(IEnumerable<int> taskResourceIds);
    Task Insert(IEnumerable<CapacityUsedHistory> capacityUsedHistories);
    Task Delete(int taskResourceId);
    Task Delete(IEnumerable<int> taskResourceIds);
    Task DeleteByIds(IEnumerable<int> ids);
    Task UpdateResourceId(int taskResourceId, int newResourceId);
    Task CleanOutsideTaskBookings(List<int> taskIds);
}
