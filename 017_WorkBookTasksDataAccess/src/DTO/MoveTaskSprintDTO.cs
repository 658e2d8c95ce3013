/*
 * Carries the input for moving tasks out of one sprint, with an optional target sprint and
 * progress status, plus the acting user. Its properties have private setters, so after
 * construction only SetProgressStatusId can change a value.
 */
using WorkBook.Shared.ServiceModel;

namespace WorkBook.Tasks.DataAccess.DTO
{
    [DatabaseTable(isTempTable: false)]
    public class MoveTaskSprintDTO
    {
        public int SourceSprintId { get; private set; }
        public int? TargetSprintId { get; private set; }
        public int? TaskProgressStatusId { get; private set; }
        public int UserId { get; private set; }

        public MoveTaskSprintDTO(int sourceSprintId, int? targetSprintId, int? taskProgressStatusId, int userId)
        {
            SourceSprintId = sourceSprintId;
            TargetSprintId = targetSprintId;
            TaskProgressStatusId = taskProgressStatusId;
            UserId = userId;
        }

        /// <summary>
        /// This is the only way to change TaskProgressStatusId after construction, so a caller can
        /// reset or null the status before passing the same instance on.
        /// </summary>
        public void SetProgressStatusId(int? newStatusId)
        {
            TaskProgressStatusId = newStatusId;
        }
    }
}
