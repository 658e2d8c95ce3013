/*
 * Manages sprint configurations: listing, copying, inserting, patching and deleting them, and
 * sending a change notification for each write. Names go through one of two paths. A name the user
 * supplies is trimmed and checked. A missing name is generated to be unique against every stored
 * name plus the reserved "without title" label. Copying and deleting use
 * ScrumSprintConfigurationStatusLogic for the configuration's status rows. Those steps run with
 * the configuration's own database writes inside one CreateTransactionAsync delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.Tasks.DataAccess;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Patching;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Logic
{
    public class ScrumSprintConfigurationLogic : IScrumSprintConfigurationLogic
    {
        private readonly IScrumSprintConfigurationStatusLogic _configurationStatusLogic;
        private readonly IScrumSprintConfigurationDbContext _dbContext;
        private readonly IDbConnector _dbConnector;
        private readonly IMessageProvider _messageProvider;
        private readonly IObjectPatcher _objectPatcher;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly INotifier _notifier;

        /// <summary>
        /// Maximum length handed to GetUniqueName when a name is generated. Names supplied by the
        /// user are not measured against it here.
        /// </summary>
        private const int CONFIGURATION_NAME_MAX_LENGTH = 50;

        public ScrumSprintConfigurationLogic(
            IScrumSprintConfigurationStatusLogic configurationStatusLogic,
            IScrumSprintConfigurationDbContext dbContext,
            IDbConnector dbConnector,
            IMessageProvider messageProvider,
            IObjectPatcher objectPatcher,
            IDateTimeProvider dateTimeProvider,
            INotifier notifier)
        {
            _configurationStatusLogic = configurationStatusLogic;
            _dbContext = dbContext;
            _dbConnector = dbConnector;
            _messageProvider = messageProvider;
            _objectPatcher = objectPatcher;
            _dateTimeProvider = dateTimeProvider;
            _notifier = notifier;
        }

        public async Task<List<ScrumSprintConfiguration>> GetAllScrumSprintConfiguration()
        {
            return await _dbContext.GetAll();
        }

        /// <summary>
        /// A null source id still works: the copy is named from the "without title" message, and
        /// the null is passed on to the status copy.
        /// </summary>
        public async Task<ScrumSprintConfiguration> CopyScrumSprintConfiguration(int? sourceConfigurationId)
        {
            // The name is resolved before the delegate runs. An unknown source id therefore throws
            // ScrumSprintConfigurationNotFound before anything is inserted.
            var newConfigurationName = await CreateUniqueCopiedConfigurationName(sourceConfigurationId);

            var newConfiguration = new ScrumSprintConfiguration();
            // The insert and the status copy share one delegate, so the new id can feed straight
            // into the status copy. The insert's INSERTED notification is sent from inside this
            // delegate.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                // Copies are always inserted as non-default, so the default-configuration check
                // never blocks a copy.
                newConfiguration = await InsertScrumSprintConfiguration(newConfigurationName, false);
                await _configurationStatusLogic.CopyScrumSprintConfigurationStatus(sourceConfigurationId, newConfiguration.Id);
            });

            return newConfiguration;
        }

        public async Task<ScrumSprintConfiguration> InsertScrumSprintConfiguration(string name, bool isDefaultConfig)
        {
            // Trimming first means a whitespace-only name counts as empty and takes the
            // generated-name branch.
            name = name?.Trim();
            if (string.IsNullOrEmpty(name))
            {
                // The generated name uses the Untitled message with no suffix. It skips
                // ValidateScrumSprintConfigurationName because it is already built to avoid
                // existing names.
                name = await CreateUniqueNameAgainstAllExistingConfigurations(
                    _messageProvider.GetMessage(MessageEnum.Untitled),
                    string.Empty);
            }
            else
            {
                await ValidateScrumSprintConfigurationName(name);
            }

            await ValidateDefaultScrumSprintConfiguration(isDefaultConfig);

            // The row is read back by id so the caller gets the stored values rather than only the
            // inputs.
            var id = await _dbContext.Insert(name, isDefaultConfig);

            _notifier.SendToChannel(new ScrumSprintConfigurationNotification
            {
                Id = id,
                Type = NotificationType.INSERTED,
            });

            return await _dbContext.GetById(id);
        }

        public async Task<ScrumSprintConfiguration> UpdateScrumSprintConfiguration(Dictionary<string, string> patch)
        {
            var patchObject = await _objectPatcher.PatchObjectAsync<ScrumSprintConfiguration>(patch);
            var changes = patchObject.GetChangedFields();

            await _dbConnector.CreateTransactionAsync(async () =>
            {
                // Only a patch that touches Name is re-validated, so a patch to other fields never
                // fails on a pre-existing name.
                if (changes.Contains(nameof(ScrumSprintConfiguration.Name)))
                {
                    patchObject.Current.Name = patchObject.Current.Name?.Trim();
                    await ValidateScrumSprintConfigurationName(patchObject.Current.Name);
                }

                // Clearing every default flag before Execute leaves the patched configuration as
                // the only default. A patch that sets Default to false resets nothing.
                if (changes.Contains(nameof(ScrumSprintConfiguration.Default)) && patchObject.Current.Default)
                {
                    await _dbContext.ResetAllConfigurationsToNonDefault();
                }

                await patchObject.Execute();
            });

            _notifier.SendToChannel(new ScrumSprintConfigurationNotification
            {
                Id = patchObject.Current.Id,
                Type = NotificationType.UPDATED
            });

            // Returns the patched in-memory object converted to the DTO, not a fresh database
            // read.
            return patchObject.Current.ConvertTo<ScrumSprintConfiguration>();
        }

        public async Task<bool> DeleteScrumSprintConfiguration(int configurationId)
        {
            // The active-sprint check runs before the existence check, so a configuration used by
            // a sprint that is active today throws instead of returning false.
            if (await _dbContext.ConfigurationAssignedToAnActiveScrumSprint(configurationId, _dateTimeProvider.Now.Date))
            {
                throw _messageProvider.MessageException(MessageEnum.CannotDeleteActiveConfiguration);
            }
            
            if (!await _dbContext.ScrumSprintConfigurationExists(configurationId))
            {
                return false;
            }

            // Status rows and sprint references are removed before the configuration row itself.
            // All three writes share one delegate.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                await _configurationStatusLogic.DeleteAllStatusesInScrumSprintConfiguration(configurationId);

                await ClearConfigurationInScrumSprints(configurationId);

                await _dbContext.Delete(configurationId);
            });

            _notifier.SendToChannel(new ScrumSprintConfigurationNotification
            {
                Id = configurationId,
                Type = NotificationType.DELETED
            });

            return true;
        }

        /// <summary>
        /// Runs inside the delete delegate. For each sprint that referred to the configuration, it
        /// reports that ScrumSprintConfigurationId changed.
        /// </summary>
        private async Task ClearConfigurationInScrumSprints(int configurationId)
        {
            // The data layer returns the ids of the sprints it unassigned. An empty list means no
            // sprint used the configuration, so no notification is sent.
            var sprintIds = await _dbContext.UnassignConfigurationInScrumSprints(configurationId);
            if (sprintIds.Count == 0)
            {
                return;
            }

            var notifications = sprintIds.Select(sprintId => new ScrumSprintNotification
            {
                Id = sprintId,
                ChangedProperties = new List<string> { nameof(ScrumSprint.ScrumSprintConfigurationId) },
                Type = NotificationType.UPDATED
            });

            // All sprint notifications go out in one SendToChannel call as a single list.
            _notifier.SendToChannel(new List<ScrumSprintNotification>(notifications));
        }

        public async Task ResetAllConfigurationsToNonDefault()
        {
            // This public path also sends a ResetScrumSprintDefaultConfigurationNotification. The
            // reset inside UpdateScrumSprintConfiguration calls the data layer directly and sends
            // only the configuration UPDATED notification.
            await _dbContext.ResetAllConfigurationsToNonDefault();

            _notifier.SendToChannel(new ResetScrumSprintDefaultConfigurationNotification
            {
                Type = NotificationType.UPDATED
            });
        }

        private async Task ValidateScrumSprintConfigurationName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw _messageProvider.MessageException(MessageEnum.ScrumSprintConfigurationCannotHaveEmptyName);
            }

            // The "without title" label is reserved. A name matching it in any letter case is
            // treated as a duplicate even when no stored row uses it.
            var nameAlreadyExists = await _dbContext.ScrumSprintConfigurationNameExists(name) ||
                                    string.Compare(name, _messageProvider.GetMessage(MessageEnum.WithoutTitle), StringComparison.OrdinalIgnoreCase) == 0;

            if (nameAlreadyExists)
            {
                throw _messageProvider.MessageException(MessageEnum.ScrumSprintConfigurationDuplicatedName);
            }
        }

        private async Task ValidateDefaultScrumSprintConfiguration(bool isDefaultConfig)
        {
            if (!isDefaultConfig)
            {
                return;
            }

            // Inserting a second default is rejected outright rather than replacing the current
            // one; only the update path moves the default flag.
            var hasDefault = await _dbContext.ScrumSprintDefaultConfigurationExists();
            if (hasDefault)
            {
                throw _messageProvider.MessageException(MessageEnum.DefaultScrumSprintConfigurationCannotBeInserted);
            }
        }

        private async Task<string> CreateUniqueCopiedConfigurationName(int? sourceConfigurationId)
        {
            // Example: copying a configuration named "Alpha" uses base "Alpha" and suffix " - "
            // plus the Copy message. With a null id, the base is the "without title" message
            // instead.
            var sourceName = _messageProvider.GetMessage(MessageEnum.WithoutTitle);
            var suffix = " - " + _messageProvider.GetMessage(MessageEnum.Copy);

            if (sourceConfigurationId != null)
            {
                var sourceConfiguration = await _dbContext.GetById(sourceConfigurationId.Value) ?? throw _messageProvider.MessageException(MessageEnum.ScrumSprintConfigurationNotFound);
                sourceName = sourceConfiguration.Name;
            }

            return await CreateUniqueNameAgainstAllExistingConfigurations(sourceName, suffix);
        }

        private async Task<string> CreateUniqueNameAgainstAllExistingConfigurations(string sourceName, string suffix)
        {
            // Seeding the set with the reserved label keeps a generated name from ever equalling
            // it. The names are compared case-insensitively via the comparer passed below.
            var existingNames = new HashSet<string>
            {
                _messageProvider.GetMessage(MessageEnum.WithoutTitle)
            };
            existingNames.AddDistinctRange(await _dbContext.GetAllConfigurationNames());
            return sourceName.GetUniqueName(suffix, CONFIGURATION_NAME_MAX_LENGTH, existingNames, StringComparer.OrdinalIgnoreCase);
        }
    }
}
