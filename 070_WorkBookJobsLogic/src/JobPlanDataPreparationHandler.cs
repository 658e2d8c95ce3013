/*
 * Turns a job, its plan creation properties and optional scheduled phase, task and link data into
 * a FullJobPlan package of insert requests. PrepareFullJobPlan validates the job and properties
 * and builds the plan header first, then, only when phase data is given, numbers phases in order
 * and builds task, description and link requests from it. FullJobPlan hides those requests behind
 * private getters and hands out copies through its Get methods, which stamp the new plan id onto
 * phases and tasks and swap external task numbers for database task ids in links and descriptions.
 * A caller therefore needs the inserted plan's id before fetching phases and tasks, and a
 * task-number-to-id map before fetching links and descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBookJob = WorkBook.Shared.ServiceModel.DTO.Job.Job;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.ResourceBooking; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Jobs.Logic;

internal class JobPlanDataPreparationHandler
{    
    private readonly IMessageProvider _messageProvider;
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
    private readonly IDateTimeProvider _dateTimeProvider;

    internal JobPlanDataPreparationHandler(
        IMessageProvider messageProvider,
        IConfigurationFromDbGetter configurationFromDbGetter,
        IDateTimeProvider dateTimeProvider)
    {
        // Each dependency is checked here so a missing one fails at construction rather than
        // partway through preparing a plan.
        _messageProvider = messageProvider ?? throw new ArgumentNullException(nameof(messageProvider));
        _configurationFromDbGetter = configurationFromDbGetter ?? throw new ArgumentNullException(nameof(configurationFromDbGetter));
        _dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
    }

    /// <summary>
    /// The header is built and validated first, so a bad title or a cancelled or completed job
    /// throws even when no schedule data is passed.
    /// </summary>
    internal FullJobPlan PrepareFullJobPlan(
        WorkBookJob job,
        JobPlanCreationProperties jobPlanCreationProperties,
        int currentUserId,
        int? defaultActivityId = null,
        IReadOnlyList<ScheduledJobPlanPhase>? scheduledPhaseData = null,
        IReadOnlyList<ScheduledJobPlanTaskLink>? scheduledLinkData = null)
    {
        var jobPlanHeader = PrepareJobPlan(job, jobPlanCreationProperties, currentUserId);

        // Without phase data every request list is empty and any link data is ignored, so the Get
        // methods of the result return empty lists.
        if (scheduledPhaseData == null)
        {
            return new FullJobPlan
            {
                JobPlanHeader = jobPlanHeader,
                PhasesRequests = new List<InsertTaskPhaseInternalRequest>(),
                TaskRequests = new List<TaskInsertInternalRequest>(),
                TaskLinkRequests = new List<TaskLinkInsertRequest>(),
                TaskDescriptions = new List<JobPlanTaskDescription>()
            };
        }

        var preparedPhasesAndTasks = PreparePhasesAndTasks(scheduledPhaseData, defaultActivityId);
        // Once phase data is present, link data is required too: a null scheduledLinkData makes
        // PrepareTaskLinks throw ArgumentNullException.
        var taskLinks = PrepareTaskLinks(scheduledLinkData);

        return new FullJobPlan
        {
            JobPlanHeader = jobPlanHeader,
            PhasesRequests = preparedPhasesAndTasks.PhaseInsertRequests,
            TaskRequests = preparedPhasesAndTasks.TaskInsertRequests,
            TaskLinkRequests = taskLinks,
            TaskDescriptions = preparedPhasesAndTasks.TaskDescriptions
        };
    }

    /// <summary>
    /// Bundles the three lists built in one pass over the phases so PrepareFullJobPlan can unpack
    /// them into FullJobPlan.
    /// </summary>
    private record PreparedPhasesAndTasks
    {
        internal required List<InsertTaskPhaseInternalRequest> PhaseInsertRequests { get; init; }
        internal required List<TaskInsertInternalRequest> TaskInsertRequests { get; init; }
        internal required List<JobPlanTaskDescription> TaskDescriptions { get; init; }
    }

    private PreparedPhasesAndTasks PreparePhasesAndTasks(
        IReadOnlyList<ScheduledJobPlanPhase> scheduledPhaseData,
        int? defaultActivityId)
    {
        if (scheduledPhaseData == null) throw new ArgumentNullException(nameof(scheduledPhaseData));
        // Every phase needs a task collection, even an empty one, because the inner loop
        // enumerates it without a null check.
        if (scheduledPhaseData.Any(x => x.Tasks == null)) throw new ArgumentException($"{nameof(scheduledPhaseData)} task collection must not be 'null'", nameof(scheduledPhaseData));

        var phaseInsertRequests = new List<InsertTaskPhaseInternalRequest>();
        var taskInsertRequests = new List<TaskInsertInternalRequest>();
        var taskDescriptions = new List<JobPlanTaskDescription>();

        // We cannot rely on the input data regarding phase numbers since we have only taken them from 
        // JSON payload as strings, so if the schema has been violated, the correct number cannot be parsed => zero. 
        var phaseNumber = 1;

        // Phases get numbers from their position alone: three phases become 1, 2 and 3, and every
        // task takes the number of the phase that encloses it.
        foreach (var phase in scheduledPhaseData)
        {
            phaseInsertRequests.Add(new InsertTaskPhaseInternalRequest
            {
                Name = phase.PhaseName ?? string.Empty,
                Description = phase.PhaseDescription ?? string.Empty,
                PhsNo = phaseNumber
            });

            foreach (var task in phase.Tasks)
            {
                // PlanId is left unset here; GetTasks fills it once the plan exists. TaskNumber
                // keeps the input value because it later serves as the key into the
                // task-number-to-id map.
                taskInsertRequests.Add(new TaskInsertInternalRequest
                {
                    Request = new TaskInsertRequest
                    {
                        TaskName = task.TaskName ?? System.String.Empty,
                        PhaseNumber = phaseNumber,
                        TaskNumber = task.TaskNumber,
                        StartDate = task.StartDate,
                        EndDate = task.EndDate,
                        WorkDays = task.TaskDuration,
                        ActivityId = defaultActivityId
                    },
                    SkipAccessCheck = true,
                    IgnoreCostingCodeValidation = true
                });

                // Only tasks with a non-empty description get an entry, and its TaskId holds the
                // task number for now, to be replaced with the database id in GetTaskDescriptions.
                if (!task.TaskDescription.IsNullOrEmpty())
                {
                    taskDescriptions.Add(new JobPlanTaskDescription
                    {
                        TaskId = task.TaskNumber,
                        Description = task.TaskDescription
                    });
                }
            }

            // The counter advances after every phase, including phases with no tasks, so an empty
            // phase still takes up a number.
            phaseNumber++;
        }

        return new PreparedPhasesAndTasks
        {
            PhaseInsertRequests = phaseInsertRequests,
            TaskInsertRequests = taskInsertRequests,
            TaskDescriptions = taskDescriptions
        };
    }

    /// <summary>
    /// Each link is copied one to one, with Delay becoming Lag and the link type enum stored as its
    /// int value. Source and Target are still external task numbers at this point.
    /// </summary>
    private List<TaskLinkInsertRequest> PrepareTaskLinks(IReadOnlyList<ScheduledJobPlanTaskLink> scheduledLinkData)
    {
        if (scheduledLinkData == null) throw new ArgumentNullException(nameof(scheduledLinkData));

        return scheduledLinkData
            .Select(link => new TaskLinkInsertRequest
            {
                Lag = link.Delay,
                Type = (int)link.TaskLinkType,
                Source = link.TaskNumberStart,
                Target = link.TaskNumberEnd
            }).ToList();
    }

    /// <summary>
    /// Checks run in a fixed order, each throwing on the first failure: null job, null title, blank
    /// title, title over 200 characters, description over 2000 characters, cancelled job, completed
    /// job.
    /// </summary>
    private JobPlan PrepareJobPlan(
        WorkBookJob job,
        JobPlanCreationProperties properties,
        int currentUserId)
    {
        // Title is required and must not be empty. (WD-20338)
        if (job == null) throw new ArgumentNullException(nameof(job));
        if (properties.Title == null)
            throw new ArgumentNullException(nameof(properties.Title));
        if (String.IsNullOrWhiteSpace(properties.Title))
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.R304_005, []), MessageEnum.R304_005);
        // A 201-character title fails here with R754_0796, and the title and "200" are passed as
        // message arguments. A null description is accepted.
        if (properties.Title.Length > 200)
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.R754_0796, [properties.Title, 200.ToString()]), MessageEnum.R754_0796);
        if (properties.Description != null && properties.Description.Length > 2000)
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.R754_0796, [properties.Description, 2000.ToString()]), MessageEnum.R754_0796);

        // Plans cannot be added to jobs with statuses: 'completed' and 'cancelled'.
        if (job.StatusId == (int)JobStatusType.Cancelled)
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.R757_0105, []), MessageEnum.R757_0105);
        if (job.StatusId == (int)JobStatusType.Complete)
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.R736_0019, []), MessageEnum.R736_0019);

        // Get possible company variables values.
        var eTCEnabled = IsETCEnabled(job.Billable);
        // Booking level and method come from company-level settings of the job's company and are
        // stored back as ints on the plan.
        var bookingLevel = (ResourceBookingLevel)_configurationFromDbGetter.GetCompanyVariable<int>(job.CompanyId, CompanyVariableEnum.PlanBookingLevel);
        var bookingMethod = (BookingMethod)_configurationFromDbGetter.GetCompanyVariable<int>(job.CompanyId, CompanyVariableEnum.PlanBookingMethod);

        // The new plan starts in preparation and active. UpdateDate uses UTC, while StartDate is
        // today's local date and FinishDate the next day, so a plan prepared at 23:30 local time
        // starts that day and finishes the following one.
        return new JobPlan
        {
            JobId = job.Id,

            Title = properties.Title,
            Description = properties.Description,
            Status = (int)PlanStatus.InPreperation,
            UpdateDate = _dateTimeProvider.UtcNow,
            UpdateId = currentUserId,

            StartDate = _dateTimeProvider.Now.Date,
            FinishDate = _dateTimeProvider.Now.Date.AddDays(1),
            BookingLevel = (int)bookingLevel,
            BookingMethod = (int)bookingMethod,
            Active = true,
            EtcEnabled = eTCEnabled,
            AIGenerated = properties.AIGenerated
        };
    }

    /// <summary>
    /// Reads a system-wide setting: Disabled gives false, IfJobIsBillable follows the job's
    /// Billable flag, and Always gives true. Any other stored value matches no arm, so the switch
    /// expression throws at run time.
    /// </summary>
    private bool IsETCEnabled(bool billable)
    {
        var eTCEnabled = (ETCEnabled)_configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.ETCEnabled);

        return eTCEnabled switch
        {
            ETCEnabled.Disabled => false,
            ETCEnabled.IfJobIsBillable => billable,
            ETCEnabled.Always => true
        };
    }
}

/// <summary>
/// Represents the full package for job plan creation.
/// </summary>
internal record FullJobPlan
{
    /// <summary>
    /// Only the header is publicly readable; the request lists can be reached only through the Get
    /// methods, which add the plan id or map task numbers.
    /// </summary>
    internal required JobPlan JobPlanHeader { get; init; }
    internal required IReadOnlyList<InsertTaskPhaseInternalRequest> PhasesRequests { private get; init; }
    internal required IReadOnlyList<TaskInsertInternalRequest> TaskRequests { private get; init; }
    internal required IReadOnlyList<TaskLinkInsertRequest> TaskLinkRequests { private get; init; }
    internal required IReadOnlyList<JobPlanTaskDescription> TaskDescriptions { private get; init; }

    /// <summary>
    /// Returns phase requests prepared for insert.
    /// </summary>
    /// <param name="jobPlanId">A new job plan Id that was created via SP.</param>
    /// <returns>A <see cref="IReadOnlyList{T}"/> instance with <see cref="InsertTaskPhaseInternalRequest"/> items.</returns>
    internal IReadOnlyList<InsertTaskPhaseInternalRequest> GetPhases(int jobPlanId)
    {
        // Builds new request objects with PlanId set instead of changing the stored ones, so
        // repeated calls with different ids each get their own clean copies.
        return PhasesRequests.Select(phase => new InsertTaskPhaseInternalRequest
        {
            Name = phase.Name,
            Description = phase.Description,
            PhsNo = phase.PhsNo,
            PlanId = jobPlanId
        }).ToList();
    }

    internal IReadOnlyList<TaskInsertInternalRequest> GetTasks(int jobPlanId)
    {
        // Every field of the stored request is carried over, and PlanId is added, so each task is
        // linked to the newly created plan.
        return TaskRequests.Select(task => new TaskInsertInternalRequest
        {
            Request = new TaskInsertRequest
            {
                TaskName = task.Request.TaskName,
                PhaseNumber = task.Request.PhaseNumber,
                TaskNumber = task.Request.TaskNumber,
                StartDate = task.Request.StartDate,
                EndDate = task.Request.EndDate,
                WorkDays = task.Request.WorkDays,
                PlanId = jobPlanId,
                ActivityId = task.Request.ActivityId
            },
            SkipAccessCheck = task.SkipAccessCheck,
            IgnoreCostingCodeValidation = task.IgnoreCostingCodeValidation
        }).ToList();
    }

    /// <summary>
    /// Each endpoint is looked up in the map, so a link naming a task number that is not a key
    /// throws KeyNotFoundException. For example, a link from 3 to 5 with the map {3: 101, 5: 102}
    /// becomes a link from 101 to 102.
    /// </summary>
    internal IReadOnlyList<TaskLinkInsertRequest> GetTaskLinks(Dictionary<int, int> taskNumbersToTaskIds)
    {
        return TaskLinkRequests.Select(link => new TaskLinkInsertRequest
        {
            Lag = link.Lag,
            Type = link.Type,
            // Task numbers from external system are mapped to task Ids from WorkBook DB.
            Source = taskNumbersToTaskIds[link.Source],
            Target = taskNumbersToTaskIds[link.Target],
        }).ToList();
    }

    /// <summary>
    /// The stored TaskId is a task number taken from the input, mapped to the database id here;
    /// like GetTaskLinks, it throws if a number is missing from the map.
    /// </summary>
    internal IReadOnlyList<JobPlanTaskDescription> GetTaskDescriptions(Dictionary<int, int> taskNumbersToTaskIds)
    {
        return TaskDescriptions.Select(desc => new JobPlanTaskDescription
        {
            TaskId = taskNumbersToTaskIds[desc.TaskId],
            Description = desc.Description
        }).ToList();
    }
}
