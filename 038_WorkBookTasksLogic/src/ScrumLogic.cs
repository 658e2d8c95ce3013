using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.DataAccess.DTO;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Logic
{
    /// <summary>
    /// Scrum sprints: create, patch and move a sprint's tasks to another sprint. Written from IScrumLogic, the data
    /// contexts the services hand it (055 ScrumService, TaskServiceBase) and the messages the tree has for them: the
    /// responsible must be an active employee, the team and the configuration must exist; a task keeps only a progress
    /// status its (new) sprint's configuration allows.
    /// </summary>
    public class ScrumLogic : IScrumLogic
    {
        private readonly IMessageProvider _messageProvider;
        private readonly PelreTiaUserSessionProvider _userSessionProvider;
        private readonly INotifier _notifier;
        private readonly IObjectPatcher _objectPatcher;
        private readonly IScrumDbContext _scrumDbContext;
        private readonly IResourceTeamDbContext _resourceTeamDbContext;
        private readonly IEmployeeDbContext _employeeDbContext;
        private readonly IScrumSprintConfigurationDbContext _configurationDbContext;
        private readonly IScrumSprintConfigurationStatusDbContext _configurationStatusDbContext;
        private readonly ITaskProgressStatusLogic _taskProgressStatusLogic;
        private readonly IScrumSprintConfigurationStatusLogic _configurationStatusLogic;
        private readonly IDbConnector _dbConnector;

        public ScrumLogic(
            IMessageProvider messageProvider,
            PelreTiaUserSessionProvider userSessionProvider,
            INotifier notifier,
            IObjectPatcher objectPatcher,
            IScrumDbContext scrumDbContext,
            IResourceTeamDbContext resourceTeamDbContext,
            IEmployeeDbContext employeeDbContext,
            IScrumSprintConfigurationDbContext configurationDbContext,
            IScrumSprintConfigurationStatusDbContext configurationStatusDbContext,
            ITaskProgressStatusLogic taskProgressStatusLogic,
            IScrumSprintConfigurationStatusLogic configurationStatusLogic,
            IDbConnector dbConnector)
        {
            _messageProvider = messageProvider;
            _userSessionProvider = userSessionProvider;
            _notifier = notifier;
            _objectPatcher = objectPatcher;
            _scrumDbContext = scrumDbContext;
            _resourceTeamDbContext = resourceTeamDbContext;
            _employeeDbContext = employeeDbContext;
            _configurationDbContext = configurationDbContext;
            _configurationStatusDbContext = configurationStatusDbContext;
            _taskProgressStatusLogic = taskProgressStatusLogic;
            _configurationStatusLogic = configurationStatusLogic;
            _dbConnector = dbConnector;
        }

        public async Task<ScrumSprint> InsertScrumSprint(ScrumSprintInsertItem newSprint)
        {
            await ValidateResponsible(newSprint.ResponsibleId);
            await ValidateTeam(newSprint.TeamId);
            await ValidateConfiguration(newSprint.ScrumSprintConfigurationId);

            var id = await _scrumDbContext.CreateScrumSprint(newSprint);

            _notifier.SendToChannel(new ScrumSprintNotification
            {
                Id = id,
                Type = NotificationType.INSERTED
            });

            return await _scrumDbContext.LoadScrumSprint(id);
        }

        /// <summary>
        /// Only the changed references are checked. A new configuration takes from the sprint's tasks the progress
        /// statuses it does not allow, in the same transaction as the patch.
        /// </summary>
        public async Task<ScrumSprint> UpdateScrumSprint(Dictionary<string, string> patch)
        {
            var patchObject = await _objectPatcher.PatchObjectAsync<ScrumSprint>(patch);
            var changes = patchObject.GetChangedFields().ToList();

            if (changes.Contains(nameof(ScrumSprint.ResponsibleId)))
                await ValidateResponsible(patchObject.Current.ResponsibleId);
            if (changes.Contains(nameof(ScrumSprint.TeamId)))
                await ValidateTeam(patchObject.Current.TeamId);
            if (changes.Contains(nameof(ScrumSprint.ScrumSprintConfigurationId)))
                await ValidateConfiguration(patchObject.Current.ScrumSprintConfigurationId);

            await _dbConnector.CreateTransactionAsync(async () =>
            {
                await patchObject.Execute();

                if (changes.Contains(nameof(ScrumSprint.ScrumSprintConfigurationId)))
                {
                    var taskIds = (await _scrumDbContext.GetTasksByScrumSprintId(patchObject.Current.Id)).Select(x => x.Id).ToList();
                    if (taskIds.Count > 0)
                        await _configurationStatusLogic.UnassignInvalidProgressStatusInTasks(taskIds);
                }
            });

            _notifier.SendToChannel(new ScrumSprintNotification
            {
                Id = patchObject.Current.Id,
                ChangedProperties = changes,
                Type = NotificationType.UPDATED
            });

            return patchObject.Current;
        }

        /// <summary>
        /// Moves every task of the source sprint to the target (none: out of any sprint). With a progress status the
        /// tasks all get it (the target sprint must allow it); without, each keeps its own unless the target does not
        /// allow it. False when the source sprint had no tasks.
        /// </summary>
        public async Task<bool> MoveTasksToAnotherSprint(MoveTaskSprintDTO dto)
        {
            await ValidateScrumSprint(dto.SourceSprintId);
            if (dto.TargetSprintId != null)
                await ValidateScrumSprint(dto.TargetSprintId.Value);

            if (dto.TaskProgressStatusId != null)
            {
                await _taskProgressStatusLogic.ValidateTaskProgressStatus(dto.TaskProgressStatusId.Value);
                if (dto.TargetSprintId != null)
                    await _configurationStatusLogic.ValidateProgressStatusAssignedToScrumSprint(dto.TargetSprintId.Value, dto.TaskProgressStatusId.Value);

                return await _scrumDbContext.UpdateTasksScrumSprintAndProgressStatus(dto);
            }

            var taskIds = (await _scrumDbContext.GetTasksByScrumSprintId(dto.SourceSprintId)).Select(x => x.Id).ToList();

            return await _dbConnector.CreateTransactionAsync(async () =>
            {
                var moved = await _scrumDbContext.UpdateTasksScrumSprint(dto);
                if (moved)
                    await _configurationStatusLogic.UnassignInvalidProgressStatusInTasks(taskIds);
                return moved;
            });
        }

        public async Task ValidateScrumSprint(int scrumSprintId)
        {
            // The message ScrumService gives for a sprint that is not there.
            if (!await _scrumDbContext.ScrumSprintExists(scrumSprintId))
                throw _messageProvider.MessageException(MessageEnum.StatusNotFound);
        }

        private async Task ValidateResponsible(int? responsibleId)
        {
            if (responsibleId != null && !await _employeeDbContext.GetEmployeeExists(responsibleId.Value, true))
                throw _messageProvider.MessageException(MessageEnum.EmployeeNotFound);
        }

        private async Task ValidateTeam(int? teamId)
        {
            if (teamId != null && !await _resourceTeamDbContext.GetResourceTeamExists(teamId.Value))
                throw _messageProvider.MessageException(MessageEnum.ResourceTeam_TeamNotFound);
        }

        private async Task ValidateConfiguration(int? configurationId)
        {
            if (configurationId != null && !await _configurationDbContext.ScrumSprintConfigurationExists(configurationId.Value))
                throw _messageProvider.MessageException(MessageEnum.ScrumSprintConfigurationNotFound);
        }
    }
}
