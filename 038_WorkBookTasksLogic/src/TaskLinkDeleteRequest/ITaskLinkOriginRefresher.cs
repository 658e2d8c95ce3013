/*
 * Declares refreshing task link origins, either for one source and new-origin task id pair or for
 * a batch of parameters.
 */
using WorkBook.Resources.DataAccess;

namespace WorkBook.Tasks.Logic.TaskLinkDeleteRequest;

public interface ITaskLinkOriginRefresher
{
    Task RefreshTaskLinkOriginAsync(int sourceTaskId, int newOriginTaskId);

    Task RefreshTaskLinkOriginAsync(IReadOnlyCollection<RefreshTaskLinkOriginParams> paramsList);
}
