/*
 * Immutable request that carries the values for one job log entry. Through IRequest it declares an
 * empty AddJobLogCommandResult as its response type.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class AddJobLogCommand : IRequest<AddJobLogCommandResult>
{
    /// <summary>
    /// Every value is set once here and then exposed through get-only properties.
    /// </summary>
    public AddJobLogCommand(
        int jobId,
        int currentUserId,
        int jobObject,
        int updateType,
        int objectId,
        int stat,
        string comment
    )
    {
        JobId = jobId;
        CurrentUserId = currentUserId;
        JobObject = jobObject;
        UpdateType = updateType;
        ObjectId = objectId;
        Stat = stat;
        Comment = comment;
    }

    public int JobId { get; }
    public int CurrentUserId { get; }
    public int JobObject { get; }
    public int UpdateType { get; }
    public int ObjectId { get; }
    public int Stat { get; }
    public string Comment { get; }
}
