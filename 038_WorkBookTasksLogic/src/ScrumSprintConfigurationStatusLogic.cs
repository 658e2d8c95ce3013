/*
 * Maintains the link rows that say which task progress statuses each sprint configuration allows.
 * It validates and inserts batches of those links and deletes them in three scopes: by status, by
 * configuration plus status, or by whole configuration. It also checks whether a sprint accepts a
 * given status, clears task statuses that no longer fit, and groups per-task status ids for
 * visualization. Every insert or delete regroups the affected rows by configuration and sends one
 * notification per configuration.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.DataAccess.DTO;

namespace WorkBook.Tasks.Logic
{
    public class ScrumSprintConfigurationStatusLogic : IScrumSprintConfigurationStatusLogic
    {
        private readonly IScrumSprintConfigurationStatusDbContext _dbContext;
        private readonly IMessageProvider _messageProvider;
        private readonly PelreTiaUserSessionProvider _userSessionProvider;
        private readonly INotifier _notifier;

        public ScrumSprintConfigurationStatusLogic(
            IScrumSprintConfigurationStatusDbContext dbContext, 
            IMessageProvider messageProvider, 
            PelreTiaUserSessionProvider userSessionProvider,
            INotifier notifier)
        {
            _dbContext = dbContext;
            _messageProvider = messageProvider;
            _userSessionProvider = userSessionProvider;
            _notifier = notifier;
        }

        public async Task<IReadOnlyList<TaskProgressStatus>> GetScrumSprintConfigurationTaskProgressStatus(int? configurationId)
        {
            return await _dbContext.GetScrumSprintConfigurationTaskProgressStatus(configurationId);
        }

        public async Task CopyScrumSprintConfigurationStatus(int? sourceConfigurationId, int targetConfigurationId)
        {
            await _dbContext.Copy(sourceConfigurationId, targetConfigurationId);
        }

        /// <summary>
        /// Checks run in a fixed order: unknown progress status, then unknown configuration, then
        /// an already-present pair. Each failure throws its own message before any row is written.
        /// </summary>
        public async Task<IReadOnlyList<ScrumSprintConfigurationStatus>> InsertScrumSprintConfigurationStatuses(List<ScrumSprintConfigurationStatus> newStatuses)
        {
            if(newStatuses==null || newStatuses.Count==0)
            {
                // A null or empty batch throws ArgumentException, with the parameter name as the
                // message text.
                throw new ArgumentException(nameof(newStatuses));
            }
            // Sets collapse repeated ids, so each distinct status and configuration id is checked
            // once however many rows share it.
            HashSet<int> taskProgressStatusIds = new();
            HashSet<int> configurationIds = new();

            foreach (var newStatus in newStatuses)
            {
                configurationIds.Add(newStatus.ScrumSprintConfigurationId);
                taskProgressStatusIds.Add(newStatus.TaskProgressStatusId);
            }
            
            if (!await _dbContext.AllTaskProgressStatusesExists(taskProgressStatusIds))
            {
                throw _messageProvider.MessageException(MessageEnum.TaskProgressStatusNotFound);
            }
            
            if (!await _dbContext.AllScrumSprintConfigurationsExists(configurationIds))
            {
                throw _messageProvider.MessageException(MessageEnum.ScrumSprintConfigurationNotFound);
            }
            
            if(await _dbContext.AnyScrumSprintConfigurationStatusesExists(newStatuses))
            {
                throw _messageProvider.MessageException(MessageEnum.ScrumSprintConfigurationStatusAlreadyPresent);
            }
            await _dbContext.InsertAll(newStatuses);
            
            SendScrumSprintConfigurationStatusNotification(newStatuses, NotificationType.INSERTED);

            // Returns the same list the caller passed in.
            return newStatuses;
        }

        /// <summary>
        /// Removes the link rows for this progress status across every configuration. The rows are
        /// fetched first so the notifications can name each affected configuration.
        /// </summary>
        public async Task<bool> DeleteScrumSprintConfigurationStatus(int taskProgressStatusId)
        {
            var configurationStatuses = await _dbContext.GetScrumSprintConfigurationStatuses(taskProgressStatusId);
            var ids = configurationStatuses.Select(x => x.Id).ToList();
            var isDeleted = await _dbContext.Delete(ids);

            // When no rows match, the id list is empty and an empty notification list is still
            // sent.
            SendScrumSprintConfigurationStatusNotification(configurationStatuses, NotificationType.DELETED);

            return isDeleted;
        }

        public async Task<bool> DeleteAndUnassignScrumSprintConfigurationStatus(int configurationId, int taskProgressStatusId)
        {
            // Narrowed to one configuration and one status. The data call also unassigns that
            // status from related tasks, which DeleteScrumSprintConfigurationStatus does not do.
            var configurationStatuses = await _dbContext.GetScrumSprintConfigurationStatuses(configurationId, taskProgressStatusId);
            var ids = configurationStatuses.Select(x => x.Id).ToList();
            var isDeleted = await _dbContext.DeleteAndUnassignStatusToRelatedTasks(ids);
            
            SendScrumSprintConfigurationStatusNotification(configurationStatuses, NotificationType.DELETED);

            return isDeleted;
        }

        public async Task<bool> DeleteAllStatusesInScrumSprintConfiguration(int configurationId)
        {
            // Passing null for the status id fetches every link row of the configuration.
            var configurationStatuses = await _dbContext.GetScrumSprintConfigurationStatuses(configurationId, null);
            var ids = configurationStatuses.Select(x => x.Id).ToList();
            var isDeleted = await _dbContext.Delete(ids);
           
            SendScrumSprintConfigurationStatusNotification(configurationStatuses, NotificationType.DELETED);
            
            return isDeleted;
        }

        public async Task ValidateProgressStatusAssignedToScrumSprint(int scrumSprintId, int taskProgressStatusId)
        {
            // A sprint on the standard configuration accepts any progress status, so the
            // assignment lookup is skipped.
            var sprintUsesStandardConfiguration = await _dbContext.IsSprintUsingStandardConfiguration(scrumSprintId);
            if (sprintUsesStandardConfiguration)
            {
                return;
            }

            var taskProgressStatusIsAssignedToSprint = await _dbContext.IsProgressStatusAssignedToSprint(scrumSprintId, taskProgressStatusId);
            if (!taskProgressStatusIsAssignedToSprint)
            {
                throw _messageProvider.MessageException(MessageEnum.SprintDoesntSupportTaskProgressStatus);
            }
        }

        /// <summary>
        /// Single-task form; it wraps the id in a one-element list and delegates to the batch
        /// method.
        /// </summary>
        public async Task UnassignInvalidProgressStatusInTask(int taskId)
        {
            await UnassignInvalidProgressStatusInTasks(new List<int> { taskId });
        }
        
        public async Task UnassignInvalidProgressStatusInTasks(List<int> taskIds)
        {
            await _dbContext.ClearInvalidProgressStatusInTasks(taskIds);
        }

        public async Task<List<ConfigurationStatusPerTaskVisualization>> GetConfigurationStatusPerTask(List<int> taskIds)
        {
            var dto = await _dbContext.GetScrumSprintConfigurationStatusesByTaskIds(taskIds);
            var statusPerTask = GroupConfigurationStatusByTask(dto);

            return statusPerTask;
        }

        /// <summary>
        /// Example: rows (task 7, sprint 2, config 3, status 10), (7, 2, 3, 10) and (7, 2, 3, null)
        /// give one entry whose TaskProgressStatusIds is [10]. A group made only of null-status
        /// rows still appears, with an empty list.
        /// </summary>
        private List<ConfigurationStatusPerTaskVisualization> GroupConfigurationStatusByTask(List<ScrumSprintConfigurationStatusDTO> dto)
        {
            var groupedConfig = dto.GroupBy(x => new { x.TaskId, x.ScrumSprintId, x.ScrumSprintConfigurationId })
            .Select(x => new ConfigurationStatusPerTaskVisualization
            {
                TaskId = x.Key.TaskId,
                ScrumSprintId = x.Key.ScrumSprintId,
                ScrumSprintConfigurationId = x.Key.ScrumSprintConfigurationId,
                TaskProgressStatusIds = x
                    .Where(g => g.TaskProgressStatusId != null)
                    .Select(t => t.TaskProgressStatusId.Value)
                    .Distinct()
                    .ToList()
            })
            .ToList();

            return groupedConfig;
        }

        /// <summary>
        /// One notification is built per configuration id. INSERTED fills AddedTaskProgressStatuses
        /// and DELETED fills DeletedTaskProgressStatuses. Any other type sets neither list.
        /// </summary>
        private void SendScrumSprintConfigurationStatusNotification(IReadOnlyList<ScrumSprintConfigurationStatus> statuses, NotificationType notificationType)
        {
            var taskProgressStatusIdsByConfigurationGroup = GroupTaskProgressStatusIdsByConfiguration(statuses);
            var notifications = taskProgressStatusIdsByConfigurationGroup.Select(kvp =>
            {
                var notification = new ScrumSprintConfigurationStatusNotification()
                {
                    Id = kvp.Key,
                    Type = notificationType,
                };

                switch (notificationType)
                {
                    case NotificationType.INSERTED:
                        notification.AddedTaskProgressStatuses = kvp.Value;
                        break;
                    case NotificationType.DELETED:
                        notification.DeletedTaskProgressStatuses = kvp.Value;
                        break;
                }

                return notification;
            }).ToList();
            
            // The whole batch is sent in a single SendToChannel call.
            _notifier.SendToChannel(notifications);
        }

        /// <summary>
        /// Example: rows (config 1, status 5), (1, 6) and (2, 5) yield {1: {5, 6}, 2: {5}}. A
        /// repeated pair adds nothing, because the value is a set.
        /// </summary>
        private Dictionary<int, HashSet<int>> GroupTaskProgressStatusIdsByConfiguration(IReadOnlyList<ScrumSprintConfigurationStatus> statuses)
        {
            var result = new Dictionary<int, HashSet<int>>();

            foreach (var status in statuses)
            {
                if (!result.TryGetValue(status.ScrumSprintConfigurationId, out var set))
                {
                    set = new HashSet<int>();
                    result[status.ScrumSprintConfigurationId] = set;
                }

                set.Add(status.TaskProgressStatusId);
            }

            return result;
        }
    }
}
