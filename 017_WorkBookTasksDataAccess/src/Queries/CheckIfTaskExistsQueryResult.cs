/*
 * Response telling whether the task exists; unlike similar results, Exists is settable.
 */
namespace WorkBook.Tasks.DataAccess.Queries;

public class CheckIfTaskExistsQueryResult
{
    public CheckIfTaskExistsQueryResult(bool exists)
    {
        Exists = exists;
    }

    public bool Exists { get; set; }
}
