/*
 * Drafts job plans with an AI chat client, refines them over the same conversation, and schedules
 * the result onto dates that respect the company's off days. GenerateJobPlan checks the job and
 * the company feature flag, has the model vet the prompt, gathers optional briefing and template
 * data, extracts dated events, and asks for a structured ProjectPlan. AdjustJobPlan continues the
 * conversation it returned. SetDatesForProject resolves task links in dependency order on calendar
 * days, then passes the phases to a workday compensator. Job, company, document and working-day
 * lookups go through the shared resolver, and the working-day ones run inside the in-process
 * executor.
 */
using System.Net;
using Microsoft.Extensions.Options;
using ServiceStack;
using WorkBook.AI.Selvomex;
using WorkBook.AI.Interfaces;
// using WorkBook.AI.Interfaces.Agents; (namespace held by no part)
using WorkBook.AI.Interfaces.Chat;
using static WorkBook.AI.Interfaces.Chat.ChatEnums;
using WorkBook.Jobs.DataAccess;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Settings.DataAccess.Companies;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Container;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
using CompanyAISettingsDTO=WorkBook.Settings.DataAccess.Companies.CompanyAISettingsDTO;
using Task = System.Threading.Tasks.Task;
using TaskEntity = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using TaskPhaseDTO=WorkBook.Shared.ServiceModel.DTO.Task.TaskPhaseDTO;
namespace WorkBook.Jobs.Logic;

/// <summary>
/// Holds no per-request state; every chat step opens or reuses a conversation through the chat
/// client, so the only link between calls is the conversation id carried in GeneratedJobPlan and
/// AdjustJobPlanParameters.
/// </summary>
public class JobPlanAILogic
{
    /// <summary>
    /// Lowest validation confidence that lets a prompt through: 69 is rejected and 70 is accepted.
    /// </summary>
    private const int MinimumPromptRelevanceThreshold = 70;
    private readonly IChatClient _chatClient;
    private readonly PelreTiaResolver _resolver;
    private readonly ICompanyAISettingsDbContext _companyAISettingsDbContext;
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly IJobPlanDbContext _jobPlanDbContext;
    private readonly IDbEnvironment _dbEnvironment;
    private readonly IMessageProvider _messageProvider;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IJobPlanPromptProvider _promptProvider;
    private readonly IOptions<SelvomexAIOptions> _selvomexOptions;
    private readonly IJobPlanAIWorkdaysHandler _jobPlanAIWorkdaysHandler;

    /// <summary>
    /// Every dependency is stored as given except the prompt provider, which may be omitted.
    /// </summary>
    public JobPlanAILogic(IChatClient chatClient,
        PelreTiaResolver resolver,
        IRunInProcessExecutor runInProcessExecutor,
        ICompanyAISettingsDbContext settingsContext,
        IJobPlanDbContext jobPlanDbContext,
        IDbEnvironment dbEnvironment,
        IMessageProvider messageProvider,
        IDateTimeProvider dateTimeProvider,
        IJobPlanAIWorkdaysHandler jobPlanAIWorkdaysHandler,
        IOptions<SelvomexAIOptions> selvomexOptions,
        IJobPlanPromptProvider? promptProvider = null)
    {
        _chatClient = chatClient;
        _resolver = resolver;
        _runInProcessExecutor = runInProcessExecutor;
        _companyAISettingsDbContext = settingsContext;
        _jobPlanDbContext = jobPlanDbContext;
        _dbEnvironment = dbEnvironment;
        _messageProvider = messageProvider;
        _dateTimeProvider = dateTimeProvider;
        _selvomexOptions = selvomexOptions;
        _jobPlanAIWorkdaysHandler = jobPlanAIWorkdaysHandler;
        // With no provider injected, an EnhancedJobPlanPromptProvider supplies all system, user,
        // validation, event and adjustment prompts.
        _promptProvider = promptProvider ?? new EnhancedJobPlanPromptProvider();
    }

    /// <summary>
    /// Steps run in a fixed order and stop at the first exception, so a disabled feature or an
    /// irrelevant prompt fails before any briefing, template or event work is done. The
    /// conversation id in the result is the one AdjustJobPlan needs later.
    /// </summary>
    public async Task<GeneratedJobPlan> GenerateJobPlan(JobPlanAIParameters parameters)
    {
        // The job supplies the company id used for settings, the chat identity and every later
        // working-day lookup.
        JobViewVisualization? job = await _resolver.ResolveAsync<JobViewVisualization>(new JobRequest{Id = parameters.JobId});
        if (job is null)
            throw new JobNotFoundException();
        CompanyAISettingsDTO aiCompanySettings = await _companyAISettingsDbContext.GetAISettings(job.CompanyId);

        // The per-company flag is checked before any chat call is made.
        if (!aiCompanySettings.Features.EnableJobPlanGeneration)
            throw new FeatureDisabledException();
        
        // Initialize AI Chat Client
        string databaseName = _dbEnvironment.DatabaseName;
        // The chat identity combines user, database name and company, so conversations are scoped
        // to all three.
        UserIdentifier user = UserIdentifier.Create(parameters.UserId.ToString(), databaseName, job.CompanyId.ToString());
        Authentication authentication = new Authentication(user);
        // A null conversation id here means AddInstruction starts a fresh conversation; later
        // calls build a new ChatOptions carrying the id it returns.
        ChatOptions chatOptions = new ChatOptions(ResponseStyle.Detailed, _selvomexOptions.Value.DefaultAIModel, null);

        // 1) Validate User Prompt
        await ValidateUserPrompt(parameters.UserPrompt, authentication, chatOptions);

        // 2) Load briefing if requested
        string briefingText = "";
        // When no briefing is requested the prompt provider receives an empty string.
        if (parameters.UseBriefing)
        {
            briefingText = await LoadBriefing(parameters.JobId);
        }

        // 2.5) Load template plan if provided
        ProjectPlan? templateProjectPlan = null;
        if (parameters.TemplatePlanId.HasValue)
        {
            // An id with no matching plan, which the exception name ties to missing access as
            // well, ends the request instead of silently generating without a template.
            CompleteJobPlan? completeJobPlan = await _jobPlanDbContext.GetTemplateBasedJobPlan(parameters.TemplatePlanId.Value);

            if (completeJobPlan is null)
                throw new TemplateNotFoundOrNoAccessException();
            
            // Converted into the same ProjectPlan shape the model returns, so the provider can
            // embed it as an example plan.
            templateProjectPlan = MapCompleteJobPlanToProjectPlan(completeJobPlan);
        }

        // 3) Retrieve Important Events from User Prompt
        (List<RequiredEvent> requiredEvents, DateTime startDate) = await RetrieveImportantEventsFromPrompt(
            parameters.UserPrompt, parameters.StartDate, parameters.Today, authentication, chatOptions, job.CompanyId, parameters.Language);

        // 4) Build final user prompt
        DateTime today = parameters.Today
                         ?? _dateTimeProvider.UtcNow.Date
                             .AddDays(-1);
        // Today defaults to the UTC date minus one day, the same default
        // RetrieveImportantEventsFromPrompt applies.
        string systemInstructions = _promptProvider.GetSystemInstructions(parameters.Language, today);
        // The plan request runs in its own conversation, separate from the validation and
        // event-extraction conversations.
        ConversationIdentifier conversationIdentifier = _chatClient.AddInstruction(systemInstructions, authentication, chatOptions);
        
        // Events arrive as working-day offsets from the resolved start date, not as calendar
        // dates.
        string promptToSend = _promptProvider.GetUserPrompt(job, parameters, aiCompanySettings, templateProjectPlan,
            briefingText, requiredEvents);
        // The model reply is deserialized into ProjectPlan; that conversation id is what
        // AdjustJobPlan later reuses.
        ChatResponse<ProjectPlan> response = await _chatClient
            .Chat<ProjectPlan>(promptToSend, authentication, new ChatOptions(chatOptions.ResponseStyle,
                chatOptions.ModelName, conversationIdentifier.ConversationId));

        // StartDate is the off-day-checked date from GetStartDate, which SetDatesForProject can
        // use as its plan start.
        return new GeneratedJobPlan
        {
            CompanyId = job.CompanyId,
            JobId = parameters.JobId,
            ProjectPlan = response.Data,
            ConversationId = response.ConversationId,
            StartDate = startDate
        };
    }

    /// <summary>
    /// Runs a separate extraction conversation over the user prompt, then converts each returned
    /// event into a working-day offset from the resolved project start. The start date is resolved
    /// even when no events are found, so a caller always gets one.
    /// </summary>
    private async Task<(List<RequiredEvent> Events, DateTime StartDate)> RetrieveImportantEventsFromPrompt(string userPrompt,
        DateTime? startDate, DateTime? today, Authentication authentication, ChatOptions chatOptions, int companyId, System.Globalization.CultureInfo cultureInfo)
    {
        // Only feeds the extraction instruction; the start date itself comes from GetStartDate.
        DateTime today_ = today ?? _dateTimeProvider.UtcNow.Date.AddDays(-1);
        string importantEventsInstruction = _promptProvider.GetImportantEventsInstruction(today_);
        ConversationIdentifier conversationIdentifier = _chatClient.AddInstruction(importantEventsInstruction, authentication, chatOptions);
        
        ChatResponse<ImportantEvents> response = await _chatClient
            .Chat<ImportantEvents>(userPrompt, authentication, new ChatOptions(chatOptions.ResponseStyle,
                chatOptions.ModelName, conversationIdentifier.ConversationId));
        
        // Called before the EventsExist check so an explicit or default start date is still
        // validated when the model reports no events; a null Events list is handled inside.
        DateTime finalStartDate = await GetStartDate(response.Data.Events, startDate, companyId, cultureInfo);
        // Both a false EventsExist flag and an empty or null list yield no events.
        if(!response.Data.EventsExist || response.Data.Events?.Any() != true) return (new List<RequiredEvent>(), finalStartDate);
        
        // Calculate working days from start for each event
        List<RequiredEvent> requiredEvents = new List<RequiredEvent>();
        DateTime projectStart = finalStartDate;
        
        // Sorting by date keeps the offsets ascending in the list handed to the prompt provider.
        foreach (ImportantEvent importantEvent in response.Data.Events.OrderBy(e => e.Date))
        {
            // Events dated before the project start are dropped; an event on the start day itself
            // is kept.
            if (importantEvent.Date >= projectStart.Date)
            {
                // Counts company working days between start and event with off days disallowed,
                // through the in-process executor.
                int workingDaysFromStart = await _runInProcessExecutor
                    .RunInProcessAsync(async () => await _resolver.ResolveAsync<int>(new CompanyCountWorkDaysInternalRequest
                    {
                        CompanyId = companyId,
                        StartDate = projectStart,
                        EndDate = importantEvent.Date,
                        AllowUseOffDays = false
                    }));
                // Clamps to at least 1, so an event on the start day, or a count of 0, becomes day
                // 1.
                workingDaysFromStart = Math.Max(1, workingDaysFromStart);
                
                requiredEvents.Add(new RequiredEvent
                {
                    Name = importantEvent.Name,
                    WorkingDaysFromStart = workingDaysFromStart
                });
            }
        }

        return (requiredEvents, finalStartDate);
    }

    /// <summary>
    /// Chooses a start date and aligns it to the company's first work date. Priority is the first
    /// event marked as starting point, then the caller's start date, then tomorrow in UTC.
    /// </summary>
    private async Task<DateTime> GetStartDate(List<ImportantEvent>? events, DateTime? startDate, int companyId, System.Globalization.CultureInfo cultureInfo)
    {
        DateTime proposedStartDate;
        // Only the first event flagged as starting point counts; later ones are ignored here.
        ImportantEvent? importantEventForStartDate = events?.FirstOrDefault(e => e.IsStartingPoint);
        bool defaultStartDateUsed = false;
        if (importantEventForStartDate != null)
        {
            proposedStartDate = importantEventForStartDate.Date;
        } else if (startDate.HasValue)
        {
            proposedStartDate = startDate.Value;
        }
        else
        {
            proposedStartDate = _dateTimeProvider.UtcNow.Date.AddDays(1); // best practice: do not start tasks immediately
            defaultStartDateUsed = true;
        }
        // The resolver is asked for the first work date from the proposed date, counting one work
        // day forward with off days disallowed.
        DateTime offDaysFreeDate = await _runInProcessExecutor.RunInProcessAsync(async () => await _resolver.ResolveAsync<DateTime>(new CompanyFirstWorkDateInternalRequest
        {
            Date = proposedStartDate,
            AllowUseOffDays = false,
            CompanyId = companyId,
            WorkDays = 1,
            Reverse = false
        }));
        // A date chosen by the user, from an event or the parameters, must already be a work day:
        // if the resolver moved it, the request fails with a message naming the date instead of
        // quietly shifting it. The default tomorrow date is shifted without error.
        if (!defaultStartDateUsed && proposedStartDate.Date != offDaysFreeDate.Date)
        {
            // Formatted with the request culture's short date pattern so the message matches the
            // user's locale.
            string formattedDate = proposedStartDate.Date.ToString(cultureInfo.DateTimeFormat.ShortDatePattern, cultureInfo);
            throw _messageProvider.MessageException(MessageEnum.JobPlanAIStartDateHasBeenChanged, formattedDate);
        }
        return offDaysFreeDate;
    }

    /// <summary>
    /// Refines an earlier plan by continuing its conversation, so the model still sees the previous
    /// plan. Unlike GenerateJobPlan it does not recheck the feature flag or validate the prompt,
    /// but it re-extracts events and the start date from the new prompt.
    /// </summary>
    public async Task<GeneratedJobPlan> AdjustJobPlan(AdjustJobPlanParameters parameters)
    {
        JobViewVisualization? job = await _resolver.ResolveAsync<JobViewVisualization>(new JobRequest{Id = parameters.JobId});
        if (job is null) throw new JobNotFoundException();

        // The conversation must exist for this user id; otherwise an ArgumentException is thrown
        // before any chat call.
        if (!_chatClient.ConversationExists(parameters.UserId.ToString(), parameters.ConversationId))
        {
            throw new ArgumentException("Conversation does not exist or user has no access to it.");
        }

        // Initialize with the existing conversation
        string databaseName = _dbEnvironment.DatabaseName;
        UserIdentifier user = UserIdentifier.Create(parameters.UserId.ToString(), databaseName, job.CompanyId.ToString());
        Authentication authentication = new Authentication(user);
        
        // A null conversation id here means the event-extraction step opens its own new
        // conversation; only the adjustment chat reuses parameters.ConversationId.
        ChatOptions chatOptions = new ChatOptions(ResponseStyle.Detailed, _selvomexOptions.Value.DefaultAIModel, null);

        (List<RequiredEvent> requiredEvents, DateTime startDate) = await RetrieveImportantEventsFromPrompt(
            parameters.UserPrompt, parameters.StartDate, parameters.Today, authentication, chatOptions, job.CompanyId, parameters.Language);

        DateTime today = parameters.Today
                         ?? _dateTimeProvider.UtcNow.Date
                             .AddDays(-1);
        // No system instruction is added, because the existing conversation already carries the
        // one from GenerateJobPlan.
        string promptToSend = _promptProvider.GetAdjustmentPrompt(parameters.UserPrompt, today, requiredEvents);
        
        // Use the existing conversation ID
        ChatResponse<ProjectPlan> response = await _chatClient
            .Chat<ProjectPlan>(promptToSend, authentication, new ChatOptions(chatOptions.ResponseStyle,
                chatOptions.ModelName, parameters.ConversationId));

        // The returned conversation id can be passed to a further AdjustJobPlan call.
        return new GeneratedJobPlan
        {
            CompanyId = job.CompanyId,
            JobId = parameters.JobId,
            ProjectPlan = response.Data,
            ConversationId = response.ConversationId,
            StartDate = startDate
        };
    }
    
    /// <summary>
    /// Asks the model, in a throwaway conversation, how confident it is that the prompt is about
    /// job planning, and throws when that score is below MinimumPromptRelevanceThreshold.
    /// </summary>
    private async Task ValidateUserPrompt(string userPrompt, Authentication authentication, ChatOptions chatOptions)
    {
        ConversationIdentifier conversationIdentifier = _chatClient.AddInstruction(_promptProvider.GetValidationPrompt(), authentication, chatOptions);
        // send the user prompt to the chat client to check if the topic is related to creating job plans
        
        ProjectPlanPromptDecision response = (await _chatClient.Chat<ProjectPlanPromptDecision>(userPrompt, authentication,
                new ChatOptions(chatOptions.ResponseStyle, chatOptions.ModelName, conversationIdentifier.ConversationId)))
            .Data;
        if (response.Confidence < MinimumPromptRelevanceThreshold)
        {
            throw new IrrelevantJobPlanPromptException();
        }

    }

    /// <summary>
    /// Returns whatever the chat client reports for removing that user's conversation.
    /// </summary>
    public bool RemoveConversation(int userId, Guid conversationIdentifier)
    {
        return _chatClient.RemoveConversation(userId.ToString(), conversationIdentifier);
    }

    /// <summary>
    /// Turns a generated plan into dated phases and tasks. Dates are first computed on plain
    /// calendar days from the link graph, phase bounds are taken from those, and the whole result
    /// is then shifted by the workday compensator.
    /// </summary>
    public async Task<ScheduledJobPlan> SetDatesForProject(GeneratedJobPlan input, DateTime startDate)
    {
        if (input == null)
            throw new ArgumentNullException(nameof(input));
        
        // Phase order follows the input plan; empty phases are kept.
        List<ScheduledJobPlanPhase> scheduledPhases = new List<ScheduledJobPlanPhase>();
        
        // Calculate all task dates recursively across all phases
        Dictionary<int, (DateTime StartDate, DateTime EndDate)> scheduledTaskDates =
            await CalculateTaskDatesForPlan(input.ProjectPlan, startDate, input.CompanyId);
        
        // Build scheduled phases and tasks
        foreach (ProjectPhase phase in input.ProjectPlan.Phases)
        {
            // Every task number appears in the dictionary because CalculateTaskDatesForPlan dated
            // all tasks across phases; a duplicate task number fails there first.
            List<ScheduledJobPlanTask> scheduledTasks = phase.Tasks.Select(task => new ScheduledJobPlanTask
            {
                TaskNumber = task.TaskNumber,
                TaskName = task.TaskName,
                TaskDescription = task.TaskDescription,
                TaskDuration = task.GetNormalizedTaskDuration(),
                StartDate = scheduledTaskDates[task.TaskNumber].StartDate,
                EndDate = scheduledTaskDates[task.TaskNumber].EndDate
            }).ToList();
            
            // An empty phase gets the plan start date as both start and end.
            DateTime phaseStartDate = scheduledTasks.Any() ? scheduledTasks.Min(t => t.StartDate) : startDate;
            DateTime phaseEndDate = scheduledTasks.Any() ? scheduledTasks.Max(t => t.EndDate) : startDate;
            
            ScheduledJobPlanPhase scheduledPhase = new ScheduledJobPlanPhase
            {
                PhaseName = phase.PhaseName,
                PhaseDescription = phase.PhaseDescription,
                Tasks = scheduledTasks,
                StartDate = phaseStartDate,
                EndDate = phaseEndDate
            };
            scheduledPhases.Add(scheduledPhase);
        }
        
        // Convert task links (source and target IDs stay the same)
        List<ScheduledJobPlanTaskLink> scheduledLinks = input.ProjectPlan.Links.Select(link => new ScheduledJobPlanTaskLink
        {
            TaskNumberStart = link.TaskNumberStart,
            TaskNumberEnd = link.TaskNumberEnd,
            TaskLinkType = link.TaskLinkType,
            Delay = link.Delay
        }).ToList();
        
        // Replaces the calendar-day phases with ones whose task dates have been moved around
        // company off days.
        List<ScheduledJobPlanPhase> convertedScheduledPhases =
            await ConvertPhasesWithTasksToHandleOffdays(scheduledPhases, input.CompanyId);
        
        return new ScheduledJobPlan
        {
            Title = input.ProjectPlan.Title,
            Phases = convertedScheduledPhases,
            Links = scheduledLinks
        };
    }

    /// <summary>
    /// Builds one workday compensator for the span covered by all tasks and applies it phase by
    /// phase, recalculating phase bounds from the adjusted tasks.
    /// </summary>
    private async Task<List<ScheduledJobPlanPhase>> ConvertPhasesWithTasksToHandleOffdays(
        List<ScheduledJobPlanPhase> phases, int companyId)
    {
        // Phases without tasks are left out of the span calculation, so an empty phase cannot
        // widen the evaluation interval.
        List<ScheduledJobPlanPhase> validPhases = phases.Where(p => p.Tasks.Any()).ToList();
        DaysOffCompensator? compensator = null;
        
        if (validPhases.Any())
        {
            // The interval runs from the earliest task start to the latest task end, with times
            // dropped.
            DateTime earliestDate = validPhases.Min(p => p.Tasks.Min(t => t.StartDate)).Date;
            DateTime latestDate = validPhases.Max(p => p.Tasks.Max(t => t.EndDate)).Date;
            
            Company? company = await _resolver.ResolveAsync<Company>(new CompanyRequest { Id = companyId });
            if (company == null)
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.InvalidCompanySettingSuppliedFromConfiguration), MessageEnum.InvalidCompanySettingSuppliedFromConfiguration);
            
            // Off days come from the company's weekend type and holiday calendar, evaluated over
            // that interval.
            compensator = await _jobPlanAIWorkdaysHandler.CreateWorkdaysCompensator(new CompanyOffdayConfiguration((Shared.Constants.WeekendType)company.WeekendType, company.HolidayCalendarId),
                new EvaluationDateInterval(earliestDate, latestDate));
        }
        
        List<ScheduledJobPlanPhase> convertedPhases = new List<ScheduledJobPlanPhase>();
        
        foreach (ScheduledJobPlanPhase phase in phases)
        {
            // The compensator is non-null here, because any phase with tasks is also in
            // validPhases.
            List<ScheduledJobPlanTask> convertedTasks = phase.Tasks.Any()
                ? compensator!.AdjustTasksForWorkdays(phase.Tasks)
                : phase.Tasks;
            
            // An empty phase keeps its own StartDate for both bounds, as set in
            // SetDatesForProject.
            DateTime phaseStartDate = convertedTasks.Any() ? convertedTasks.Min(t => t.StartDate).Date : phase.StartDate;
            DateTime phaseEndDate = convertedTasks.Any() ? convertedTasks.Max(t => t.EndDate).Date : phase.StartDate;
            
            convertedPhases.Add(new ScheduledJobPlanPhase
            {
                PhaseName = phase.PhaseName,
                PhaseDescription = phase.PhaseDescription,
                StartDate = phaseStartDate,
                EndDate = phaseEndDate,
                Tasks = convertedTasks
            });
        }
        
        return convertedPhases;
    }

    /// <summary>
    /// Computes calendar-day start and end dates for every task in the plan. Tasks without an
    /// incoming link are first chained end-to-start to the task before them; then each task is
    /// resolved depth-first so that every predecessor is dated first.
    /// </summary>
    private async Task<Dictionary<int, (DateTime StartDate, DateTime EndDate)>> CalculateTaskDatesForPlan(
        ProjectPlan projectPlan, DateTime planStartDate, int companyId)
    {
        // Get all tasks from all phases, ordered by task number to ensure consistent processing order
        List<ProjectTask> allTasks = projectPlan.Phases
            .SelectMany(p => p.Tasks)
            .OrderBy(x => x.TaskNumber)
            .ToList();
        // Task numbers must be unique across all phases; ToDictionary throws on a duplicate.
        Dictionary<int, (DateTime StartDate, DateTime EndDate)> taskDates = new Dictionary<int, (DateTime, DateTime)>();
        Dictionary<int, ProjectTask> taskDictionary = allTasks.ToDictionary(t => t.TaskNumber);
        
        // Track which tasks already have incoming links to determine if auto-linking is needed
        HashSet<int> tasksWithIncomingLinks = new HashSet<int>();
        // A set of every task number that is the target of at least one link; duplicate targets
        // collapse into one entry.
        foreach (ProjectTaskLink link in projectPlan.Links)
        {
            if (!tasksWithIncomingLinks.Contains(link.TaskNumberEnd))
            {
                tasksWithIncomingLinks.Add(link.TaskNumberEnd);
            }
        }
        
        // Auto-link tasks without incoming links
        // Each such task will be linked with the task before it using EndToStart linktype and delay 0
        // Process in order by task number to ensure predictable linking
        ProjectTask? previousTask = null;
        // Chaining follows task-number order. The first unlinked task with no earlier task gets a
        // start of -1, meaning a link from project start. Every task is also given a provisional
        // start at the plan start and an end one day short of its duration; a 3-day task starting
        // on the 1st ends on the 3rd.
        foreach (ProjectTask task in allTasks)
        {
            if (!tasksWithIncomingLinks.Contains(task.TaskNumber))
            {
                // This task has no incoming link, auto-link it with the previous task (by task number order)
                projectPlan.Links.Add(new ProjectTaskLink
                {
                    TaskNumberStart = previousTask?.TaskNumber ?? -1,
                    TaskNumberEnd = task.TaskNumber,
                    TaskLinkType = TaskLinkType.EndToStart,
                    Delay = 0
                });
            }
            // Initialize all tasks with a default start date to avoid recalculation issues
            taskDates[task.TaskNumber] = (planStartDate, planStartDate.AddDays(task.GetNormalizedTaskDuration() - 1));
            previousTask = task;
        }
        
        // Process tasks in dependency order
        HashSet<int> processed = new HashSet<int>();
        // A task is in processing only while its own predecessors are being resolved; meeting it
        // again in that state means the links form a cycle.
        HashSet<int> processing = new HashSet<int>(); // Track tasks currently being processed to detect cycles
        
        // Outer loop covers tasks no other task reaches as a predecessor; tasks already dated by
        // recursion return at once.
        foreach (ProjectTask task in allTasks)
        {
            await CalculateTaskDatesRecursive(task.TaskNumber, taskDictionary, projectPlan.Links, taskDates, processed, processing, planStartDate, companyId);
        }
        
        return taskDates;
    }

    /// <summary>
    /// Dates one task from its incoming links, taking the latest constraint as its start, and
    /// recursing into predecessors that are not yet dated. The processed and processing sets are
    /// shared across the whole plan.
    /// </summary>
    private async Task CalculateTaskDatesRecursive(int taskNumber, Dictionary<int, ProjectTask> taskDictionary, 
        List<ProjectTaskLink> links, Dictionary<int, (DateTime StartDate, DateTime EndDate)> taskDates, 
        HashSet<int> processed, HashSet<int> processing, DateTime planStartDate, int companyId)
    {
        // Each task is dated once, which also bounds the recursion.
        if (processed.Contains(taskNumber))
            return;
            
        // Reaching a task already in progress means the links loop back to it, so the whole
        // scheduling fails.
        if (processing.Contains(taskNumber))
            throw new InvalidOperationException($"Circular dependency detected involving task {taskNumber}");
            
        processing.Add(taskNumber);
        ProjectTask task = taskDictionary[taskNumber];
        
        // Find all links where this task is the target
        List<ProjectTaskLink> incomingLinks = links.Where(l => l.TaskNumberEnd == taskNumber).ToList();
        
        // Constraints only ever push the start later, so no task starts before the plan start,
        // even when an end-based link would allow it.
        DateTime earliestStart = planStartDate; // Default to plan start
        
        foreach (ProjectTaskLink link in incomingLinks)
        {
            int predecessorTaskNumber = link.TaskNumberStart;
            
            // -1 is the marker for a link from project start, used by the auto-links.
            if (predecessorTaskNumber == -1)
            {
                // Link from project start
                DateTime constraintDate = CalculateConstraintDateFromProjectStart(planStartDate, link, companyId);
                if (constraintDate > earliestStart)
                    earliestStart = constraintDate;
            }
            else if (taskDictionary.ContainsKey(predecessorTaskNumber))
            {
                // Ensure predecessor is processed
                if (!processed.Contains(predecessorTaskNumber))
                {
                    await CalculateTaskDatesRecursive(predecessorTaskNumber, taskDictionary, links, taskDates, processed, processing, planStartDate, companyId);
                }
                
                (DateTime StartDate, DateTime EndDate) predDates = taskDates[predecessorTaskNumber];
                // The predecessor's dates are final here, because it was resolved just above or
                // earlier.
                DateTime constraintDate = CalculateConstraintDate(predDates, link);
                // End-based links give an earliest end, so it is turned into a start by
                // subtracting duration minus one. Example: an end-to-end link with the predecessor
                // ending on the 10th, delay 0, and a 3-day task gives a start on the 8th.
                if (link.TaskLinkType is TaskLinkType.EndToEnd or TaskLinkType.StartToEnd)
                    constraintDate = constraintDate.AddDays(-(task.GetNormalizedTaskDuration() - 1));
                
                if (constraintDate > earliestStart)
                    earliestStart = constraintDate;
            }
        }
        
        // Calculate end date (duration-based)
        DateTime endDate = earliestStart.AddDays(task.GetNormalizedTaskDuration() - 1);
        
        // The end date, like the start, counts calendar days; off days are applied later by the
        // compensator.
        taskDates[taskNumber] = (earliestStart, endDate);
        processing.Remove(taskNumber);
        processed.Add(taskNumber);
    }

    /// <summary>
    /// Gives the earliest start for a task linked from project start: the plan start moved forward
    /// by the delay in calendar days, or the plan start itself when the delay is zero or negative.
    /// </summary>
    private DateTime CalculateConstraintDateFromProjectStart(DateTime projectStartDate, ProjectTaskLink link, int companyId)
    {
        if (link.Delay <= 0)
            return projectStartDate;

        return projectStartDate.AddDays(link.Delay);
    }

    private DateTime CalculateConstraintDate((DateTime StartDate, DateTime EndDate) predecessorDates, ProjectTaskLink link)
    {
        TimeSpan delay = TimeSpan.FromDays(link.Delay);
        
        // Each result is the successor's earliest start for *-to-start links and its earliest end
        // for *-to-end links. End-to-start example: the
        // predecessor ends on the 10th and the delay is 2, so the successor starts on the 13th.
        return link.TaskLinkType switch
        {
            TaskLinkType.EndToStart => predecessorDates.EndDate.AddDays(1) + delay, // Start after predecessor ends + delay
            TaskLinkType.StartToStart => predecessorDates.StartDate + delay,
            TaskLinkType.EndToEnd => predecessorDates.EndDate + delay,
            TaskLinkType.StartToEnd => predecessorDates.StartDate + delay,
            _ => predecessorDates.EndDate.AddDays(1) + delay // Default to EndToStart
        };
    }
    
    /// <summary>
    /// Reads the document stored against this job and returns it as UTF-8 text. Any status other
    /// than OK yields an empty string rather than an error.
    /// </summary>
    private async Task<string> LoadBriefing(int jobId)
    {
        HttpResult result = await _resolver.ResolveAsync<HttpResult>(new RetrieveDocumentRequest
            { RefType = (int)ContainerRefType.JbJob, RefId = jobId });
        if (result.StatusCode is not HttpStatusCode.OK) return string.Empty;
        string briefingText;
        using (MemoryStream ms = new MemoryStream())
        {
            // The ServiceStack result writes its body into memory so the bytes can be decoded in
            // one pass.
            await result.WriteToAsync(ms);
            ms.Seek(0, SeekOrigin.Begin);
            briefingText = System.Text.Encoding.UTF8.GetString(ms.ToArray());
        }

        return briefingText;
    }
    
    /// <summary>
    /// Converts a stored template plan into the ProjectPlan shape used for the model prompt.
    /// Database task ids serve as task numbers in both tasks and links, so links stay consistent
    /// without renumbering.
    /// </summary>
    private ProjectPlan MapCompleteJobPlanToProjectPlan(CompleteJobPlan completeJobPlan)
    {
        if (completeJobPlan == null)
            throw new ArgumentNullException(nameof(completeJobPlan));
            
        // A missing JobPlan header gives an empty title instead of failing.
        ProjectPlan projectPlan = new ProjectPlan
        {
            Title = completeJobPlan.JobPlan?.Title ?? string.Empty,
            Phases = new List<ProjectPhase>(),
            Links = new List<ProjectTaskLink>()
        };
        
        // Group tasks by PhaseNumber
        Dictionary<int, List<TaskEntity>> tasksByPhase = completeJobPlan.Tasks
            .GroupBy(t => t.PhaseNumber)
            .ToDictionary(g => g.Key, g => g.ToList());
        
        // Create a lookup table for all tasks by their ID
        Dictionary<int, TaskEntity> taskLookup = completeJobPlan.Tasks.ToDictionary(t => t.Id, t => t);
        
        // Map phases
        foreach (TaskPhaseDTO databasePhase in completeJobPlan.TaskPhases.OrderBy(p => p.PhsNo))
        {
            // A phase without a name is named after its phase number.
            ProjectPhase phase = new ProjectPhase
            {
                PhaseName = databasePhase.Name ?? $"{databasePhase.PhsNo}",
                PhaseDescription = databasePhase.Description ?? "",
                Tasks = new List<ProjectTask>()
            };
            
            // Map tasks for this phase using PhaseNumber
            if (tasksByPhase.TryGetValue(databasePhase.PhsNo, out List<TaskEntity>? tasksInPhase))
            {
                // Tasks without a task number sort as 0, ahead of numbered ones.
                foreach (TaskEntity dbTask in tasksInPhase.OrderBy(t => t.TaskNumber ?? 0))
                {
                    // Durations below 1 are raised to 1, so a zero-day template task still takes a
                    // day.
                    ProjectTask task = new ProjectTask
                    {
                        TaskNumber = dbTask.Id, // Use Id for task number mapping in this simple case
                        TaskName = dbTask.TaskName ?? string.Empty,
                        TaskDescription = dbTask.TaskNote ?? string.Empty,
                        TaskDuration = Math.Max(1, dbTask.WorkDays)
                    };
                    
                    phase.Tasks.Add(task);
                }
            }
            
            // Map task links for tasks in this phase
            // TaskLinks come directly from the repository and have Source and Target set to actual Task table IDs
            HashSet<int> phaseTaskIds = tasksInPhase != null ? 
                new HashSet<int>(tasksInPhase.Select(t => t.Id)) : 
                new HashSet<int>();
                
            // A link is attached in the phase of its source task; links whose source is in no
            // mapped phase are dropped.
            List<TaskLink> taskLinksInPhase = completeJobPlan.TaskLinks
                .Where(tl => phaseTaskIds.Contains(tl.Source))
                .ToList();
            
            foreach (TaskLink taskLink in taskLinksInPhase)
            {
                // TaskLinks use actual Task table IDs directly
                if (taskLookup.TryGetValue(taskLink.Source, out TaskEntity? sourceTask) &&
                    taskLookup.TryGetValue(taskLink.Target, out TaskEntity? targetTask))
                {
                    ProjectTaskLink link = new ProjectTaskLink
                    {
                        TaskNumberStart = sourceTask.Id, // Use Id directly for simple case
                        TaskNumberEnd = targetTask.Id,   // Use Id directly for simple case
                        TaskLinkType = MapTaskLinkType(taskLink.Type),
                        Delay = taskLink.Lag ?? 0
                    };
                    
                    projectPlan.Links.Add(link);
                }
            }
            
            projectPlan.Phases.Add(phase);
        }
        
        return projectPlan;
    }
    
    /// <summary>
    /// Casts a stored link type only when it matches a TaskLinkType value; any other number becomes
    /// EndToStart.
    /// </summary>
    private TaskLinkType MapTaskLinkType(int databaseType)
    {
        return Enum.IsDefined(typeof(TaskLinkType), databaseType) ? (TaskLinkType)databaseType : TaskLinkType.EndToStart;
    }


}
