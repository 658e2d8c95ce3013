/*
 * Three operations keyed by one progress status id: an existence check, a delete that reports a
 * bool, and an unassign.
 */
using System.Threading.Tasks;

namespace WorkBook.Tasks.DataAccess
{
    public interface ITaskProgressStatusDbContext
    {
        Task<bool> TaskProgressStatusExists(int taskProgressStatusId);
        Task<bool> DeleteById(int taskProgressStatusId);

        Task UnassignProgressStatusInTask(int taskProgressStatusId);
    }
}
