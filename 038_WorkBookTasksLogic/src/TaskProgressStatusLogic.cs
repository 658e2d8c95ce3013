using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Tasks.DataAccess;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Logic
{
    /// <summary>
    /// Task progress statuses: checks that one exists and deletes one with what points at it (the tasks that carry it
    /// and the sprint configurations that allow it). Written from ITaskProgressStatusLogic, its data context and the
    /// services that build it (055 ScrumService, TaskServiceBase).
    /// </summary>
    public class TaskProgressStatusLogic : ITaskProgressStatusLogic
    {
        private readonly ITaskProgressStatusDbContext _dbContext;
        private readonly IDbConnector _dbConnector;
        private readonly INotifier _notifier;
        private readonly IScrumSprintConfigurationStatusLogic _configurationStatusLogic;
        private readonly IMessageProvider _messageProvider;

        public TaskProgressStatusLogic(
            ITaskProgressStatusDbContext dbContext,
            IDbConnector dbConnector,
            INotifier notifier,
            IScrumSprintConfigurationStatusLogic configurationStatusLogic,
            IMessageProvider messageProvider)
        {
            _dbContext = dbContext;
            _dbConnector = dbConnector;
            _notifier = notifier;
            _configurationStatusLogic = configurationStatusLogic;
            _messageProvider = messageProvider;
        }

        /// <summary>
        /// False for an unknown status. The tasks lose the status and the configurations their link to it in the same
        /// transaction as the status row goes.
        /// </summary>
        public async Task<bool> DeleteTaskProgressStatus(int taskProgressStatusId)
        {
            if (!await _dbContext.TaskProgressStatusExists(taskProgressStatusId))
            {
                return false;
            }

            var deleted = await _dbConnector.CreateTransactionAsync(async () =>
            {
                await _dbContext.UnassignProgressStatusInTask(taskProgressStatusId);
                await _configurationStatusLogic.DeleteScrumSprintConfigurationStatus(taskProgressStatusId);
                return await _dbContext.DeleteById(taskProgressStatusId);
            });

            _notifier.SendToChannel(new TaskProgressStatusNotification
            {
                Id = taskProgressStatusId,
                Type = NotificationType.DELETED
            });

            return deleted;
        }

        public async Task ValidateTaskProgressStatus(int taskProgressStatusId)
        {
            if (!await _dbContext.TaskProgressStatusExists(taskProgressStatusId))
            {
                throw _messageProvider.MessageException(MessageEnum.TaskProgressStatusNotFound);
            }
        }
    }
}
