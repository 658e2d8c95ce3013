/*
 * Turns a batch of time-entry descriptors into TimeEntry objects that carry their job, task and
 * whether a description is required. GetAll splits the input three ways. Descriptors with an id
 * are checked against stored entries, those without an id but with a task get their job from the
 * task, and those with only a job are checked for job existence. The three lists are concatenated
 * in that order and passed through one step that asks the CQRS bus for description-required
 * decisions when the system variable demands it. Any mismatch or unknown task or job throws a
 * message exception and stops the whole batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.BusinessModel.ReadOnlyModels;
using WorkBook.PersonalExpense.Logic.DTO;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
// using WorkBook.Shared.Conditions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Jobs.Queries;
// using WorkBook.Shared.DataAccess.TimeEntry.Queries; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Utility.Abstractions;
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Logic
{
    public class TimeEntryVisualizationLogic
    {
        private readonly PelreTiaResolver _resolver;
        private readonly IMessageProvider _messageProvider;
        private readonly ICqrsRequestBus _cqrsBus;
        private readonly IConfigurationFromDbGetter _configurationFromDb;

        public TimeEntryVisualizationLogic(
            PelreTiaResolver resolver,
            IMessageProvider messageProvider,
            ICqrsRequestBus cqrsBus,
            IConfigurationFromDbGetter configurationFromDb)
        {
            _resolver = resolver;
            _messageProvider = messageProvider;
            _cqrsBus = cqrsBus;
            _configurationFromDb = configurationFromDb;
        }

        public async Task<IReadOnlyCollection<TimeEntry>> GetAll(IReadOnlyCollection<GetAllTimeEntryDescriptionDto> dtos)
        {
            // Output order follows the three groups, not the input: for inputs (job 3), (id 5),
            // (task 7) the result is id 5, task 7, job 3. A descriptor with no id, no task and no
            // job falls into no group and is dropped.
            var timeRegistrations = await GetTimeEntriesDescription(dtos);
            var taskTimeRegistrationsWithMissingJobIds = await GetTaskTimeEntriesDescription(dtos);
            var jobTimeRegistrationsWithJobIds = await GetJobTimeEntriesDescription(dtos);

            return await GetDescriptionRequiredAsync(timeRegistrations
                                                     .Concat(taskTimeRegistrationsWithMissingJobIds)
                                                     .Concat(jobTimeRegistrationsWithJobIds).ToList());
        }

        private async Task<IReadOnlyCollection<TimeEntry>> GetJobTimeEntriesDescription(
            IReadOnlyCollection<GetAllTimeEntryDescriptionDto> dtos)
        {
            // An id of 0 is treated the same as null, as a not-yet-stored entry; descriptors with
            // a task take the task path even if they also name a job.
            var jobRelated = dtos.Where(x => (x.Id == 0 || x.Id == null) &&
                                             x.TaskId == null && x.JobId != null).ToList();
            // Validation runs before the empty check because it returns early on an empty list by
            // itself.
            await ValidateEntriesWithJob(jobRelated);
            if (jobRelated.Count() == 0)
            {
                return new List<TimeEntry>();
            }

            return jobRelated.Select(x => TimeEntry.Create(x.Id, x.TaskId, x.JobId)).ToList();
        }

        private async Task<IReadOnlyCollection<TimeEntry>> GetTaskTimeEntriesDescription(
            IReadOnlyCollection<GetAllTimeEntryDescriptionDto> dtos)
        {
            var taskRelated = dtos.Where(x => (x.Id == 0 || x.Id == null) &&
                                              x.TaskId != null).ToList();
            if (!taskRelated.Any())
            {
                return new List<TimeEntry>();
            }

            // Duplicate task ids are sent to the resolver only once.
            var taskIds = taskRelated.Select(x => x.TaskId.Value).Distinct().ToList();

            var taskResponse =
                await _resolver.ResolveAsync<GetJobIdsForTasksResponse>(new GetJobIdsForTasksRequest { TaskIds = taskIds.ToArray() });

            var taskIdWithJobIdsMap = taskResponse.TaskIdWithJobIds;
            var response = new List<TimeEntry>();
            foreach (var timeEntry in taskRelated)
            {
                // Every task must come back with a job; one unknown task id fails the whole batch.
                if (!taskIdWithJobIdsMap.ContainsKey(timeEntry.TaskId.Value))
                {
                    throw _messageProvider.MessageException(MessageEnum.Task_Id_Not_Found);
                }
                var taskJobId = taskIdWithJobIdsMap[timeEntry.TaskId.Value];
                // A job given by the caller must match the task's job; when none is given, the
                // task's job is used.
                if (timeEntry.JobId != null && taskJobId != timeEntry.JobId.Value)
                {
                    throw _messageProvider.MessageException(MessageEnum.Task_Id_Does_Not_Belong_to_Job);
                }
                response.Add(TimeEntry.Create(timeEntry.TaskId, taskJobId));
            }
            return response;
        }

        /// <summary>
        /// Confirms that every job id in the collection exists by sending all ids in one query and
        /// throwing on the first descriptor whose job is not in FoundJobsIds. Callers must pass
        /// only descriptors with a JobId, since it is read with .Value.
        /// </summary>
        private async Task<Unit> ValidateEntriesWithJob(IReadOnlyCollection<GetAllTimeEntryDescriptionDto> collection)
        {
            if (!collection.Any())
            {
                return new Unit();
            }
            var result = await _cqrsBus.Send(
                new CheckIfJobsExistsQuery(collection.Select(e => e.JobId.Value)));
            foreach (var item in collection)
            {
                if (!result.FoundJobsIds.Contains(item.JobId.Value))
                {
                    throw _messageProvider.MessageException(
                        MessageEnum.Query_Validation_No_Job_With_Specified_Id);
                }
            }
            return new Unit();
        }

        private async Task<IReadOnlyCollection<TimeEntry>> GetDescriptionRequiredAsync(
            IReadOnlyCollection<TimeEntry> collection)
        {
            // When descriptions are not mandatory, entries are returned with no decision set.
            if (!_configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.TimeEntryMandatoryDescription))
            {
                return collection;
            }

            // Entries with a task get the task-based decision; the rest use the job-based query,
            // which also receives the job-relation mandatory flag.
            var items = collection.Where(e => e.TaskId != null);
            if (items.Any())
            {
                var taskResult = await _cqrsBus.Send(new GetTaskDescriptionRequiredQuery(
                    items.Select(x => x.TaskId.Value)));
                SetDescriptionRequired(taskResult.DecisionsBasedOnTaskIds, items);
            }

            items = collection.Where(e => e.TaskId == null);
            if (items.Any())
            {
                var jobMandatory = _configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.MandatoryDescriptionForJobRelation);
                var jobResult = await _cqrsBus.Send(new GetJobDescriptionRequiredQuery(
                     items.Select(e => e.JobId.Value), jobMandatory));
                SetDescriptionRequired(jobResult.DecisionsBasedOnJobIds, items);
            }

            return collection;
        }

        private void SetDescriptionRequired(
            IReadOnlyDictionary<(int jobId, int? taskId), bool> descriptionRequiredDecisions,
            IEnumerable<TimeEntry> itemsToDecide)
        {
            foreach (var item in itemsToDecide)
            {
                // Decisions are keyed by job and task; an entry whose key is missing gets false,
                // the default from TryGetValue.
                descriptionRequiredDecisions.TryGetValue((item.JobId.Value, item.TaskId), out var result);
                item.SetDescriptionRequiered(result);
            }
        }

        private async Task<IReadOnlyCollection<TimeEntry>> GetTimeEntriesDescription(
            IReadOnlyCollection<GetAllTimeEntryDescriptionDto> dtos)
        {
            var withIds = dtos.Where(x => x.Id != 0 && x.Id != null).ToList();
            if (!withIds.Any())
            {
                return new List<TimeEntry>();
            }

            // All ids are fetched in one GET request and indexed by id; ToDictionary would throw
            // if the response held the same id twice.
            var rawTimeEntries = (await _resolver.ResolveAsync<List<TimeRegDTO>>
                (
                    new RawTimeEntriesRequest { Ids = withIds.Select(x => x.Id.Value).ToList() },
                    HttpMethods.Get)
                .ConfigureAwait(false)).ToDictionary(x => x.Id);

            var response = new List<TimeEntry>();

            foreach (var withId in withIds)
            {
                // Ids the resolver does not return are skipped without an error and produce no
                // TimeEntry.
                rawTimeEntries.TryGetValue(withId.Id.Value, out var raw);
                if (raw != null)
                {
                    // A task or job given by the caller must match the stored entry; a null one
                    // accepts whatever is stored, and the result carries the stored task and job.
                    if (withId.TaskId != null && withId.TaskId != raw.TaskId)
                    {
                        throw _messageProvider.MessageException(MessageEnum.Task_Id_Not_Found);
                    }

                    if (withId.JobId != null
                        && withId.JobId != raw.JobId)
                    {
                        throw _messageProvider.MessageException(MessageEnum.Task_Id_Does_Not_Belong_to_Job);
                    }

                    response.Add(TimeEntry.Create(withId.Id, raw.TaskId, raw.JobId));
                }
            }

            return response;
        }
    }
}
