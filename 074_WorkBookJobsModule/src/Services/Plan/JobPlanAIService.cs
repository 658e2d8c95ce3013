/*
 * Exposes four authenticated POST endpoints for an AI-assisted job plan flow. A first request, and
 * then any number of adjustments, each return a dated plan proposal tied to a conversation id. The
 * client then either accepts the proposal, which stores it as a job plan, or declines it. Generate
 * and adjust follow the same path: validate the prompt and dates, call JobPlanAILogic, keep the
 * plan start no earlier than yesterday (UTC), date the plan with SetDatesForProject and map it to
 * response DTOs. Accept and decline both end by removing the user's conversation from
 * JobPlanAILogic, so the client must send the conversation id back unchanged.
 */
using ServiceStack;
using WorkBook.AI.Selvomex;
using WorkBook.AI.Interfaces.Chat;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Module.Requests;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess.Companies;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Shared;
// using WorkBook.Shared.ServiceModel.Constants.Shared; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.Jobs.Module.Services.Plan;

[Authenticate]
public class JobPlanAIService : WorkBookService
{
    /// <summary>
    /// Handles the AI side: it generates and adjusts proposals, dates them and drops conversations,
    /// while _jobPlanLogic stores an accepted proposal as a real plan.
    /// </summary>
    private readonly JobPlanAILogic _jobPlanAILogic;
    private readonly JobPlanLogic _jobPlanLogic;
    private readonly IDateTimeProvider _dateTimeProvider;

    public JobPlanAIService(
        IChatClient selvomexChatClient)
    {

        ArgumentNullException.ThrowIfNull(selvomexChatClient);
        var companyAISettingsDbContext = new CompanyAISettingsDbContext(_dbConnector);
        // Both logic objects receive this same JobPlanDbContext instance, so generation and
        // storing go through one context per service instance.
        var jobPlanDbContext = new JobPlanDbContext(
            this,
            _dbConnector,
            new JobsAccessSqlBuilder(_dbConnector));
        var workdaysHandler =
            new JobPlanAIWorkdaysHandler(_dbConnector);

        // This provider is resolved once and passed to both logic objects, so generation, dating
        // and this class's own "yesterday" bound all read the same clock.
        _dateTimeProvider = this.Resolve<IDateTimeProvider>();
        var selvomexOptions = this.Resolve<Microsoft.Extensions.Options.IOptions<SelvomexAIOptions>>();
        var promptProvider = new EnhancedJobPlanPromptProvider();

        _jobPlanAILogic = new JobPlanAILogic(
            selvomexChatClient,
            _workbookResolver,
            _runInProcessExecutor,
            companyAISettingsDbContext,
            jobPlanDbContext,
            _databaseEnvironment,
            _messageProvider,
            _dateTimeProvider,
            workdaysHandler,
            selvomexOptions,
            promptProvider);

        _jobPlanLogic = new JobPlanLogic(
            _workbookResolver,
            this,
            _userSessionProvider,
            _messageProvider,
            _configurationFromDb,
            _notifier,
            _dateTimeProvider,
            _backgroundWorkerCreator,
            _runInProcessExecutor,
            _connectionReuser,
            _dbConnector,
            GetLogger<JobPlanLogic>(),
            jobPlanDbContext);
    }

    [RequiredRole("2")]
    public async Task<JobPlanAIInitialResponse> Post(JobPlanAIInitialRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentException.ThrowIfNullOrWhiteSpace(request.UserPrompt, nameof(request.UserPrompt));

        // Only a negative value is rejected here; null and zero pass through to the logic
        // unchanged.
        if (request.DurationInDays is < 0)
        {
            throw new System.ArgumentException("DurationInDays must be greater than zero.", nameof(request.DurationInDays));
        }

        // Dates are compared by day in UTC, and the earliest accepted day is yesterday: at UTC day
        // 10, any value before day 9 is out of range.
        var currentUtcDate = _dateTimeProvider.UtcNow.Date;
        var oldestAllowedDate = currentUtcDate.AddDays(-1);
        // An old Today is not an error and is quietly raised to yesterday, whereas an old
        // StartDate below is rejected.
        if (request.Today.HasValue && request.Today.Value.Date < oldestAllowedDate)
        {
            request.Today = oldestAllowedDate;
        }

        if (request.StartDate.HasValue && request.StartDate.Value.Date < oldestAllowedDate)
        {
            throw new System.ArgumentException("StartDate cannot be in the past.", nameof(request.StartDate));
        }

        // The user id and the interface culture come from the session, not from the request, so
        // the plan language follows the caller's UI setting.
        var userSession = await _userSessionProvider.GetUserSessionAsync();
        var userLanguage = userSession.GetCultureInfoForInterface();

        try
        {
            // UseBriefing defaults to false when omitted, and Today is cut to its date part before
            // it reaches the logic.
            var projectPlan = await _jobPlanAILogic.GenerateJobPlan(
                new JobPlanAIParameters
                {
                    DurationInDays = request.DurationInDays,
                    JobId = request.JobId,
                    TemplatePlanId = request.TemplatePlanId,
                    UseBriefing = request.UseBriefing ?? false,
                    UserId = userSession.UserId,
                    UserPrompt = request.UserPrompt,
                    Language = userLanguage,
                    StartDate = request.StartDate,
                    Today = request.Today?.Date
                });

            // The start is clamped to yesterday or later: with yesterday at day 9, a plan starting
            // on day 5 or day 9 is dated from day 9, and one starting on day 12 keeps day 12.
            var projectPlanStartDate = projectPlan.StartDate > oldestAllowedDate
                ? projectPlan.StartDate
                : oldestAllowedDate;
            var projectPlanWithDates = await _jobPlanAILogic.SetDatesForProject(projectPlan, projectPlanStartDate);
            // The response carries the generated plan's conversation id and the AI's message text
            // beside the mapped, dated proposal.
            return MapToSJobPlanAIInitialResponse(
                projectPlanWithDates,
                projectPlan.ConversationId,
                projectPlanStartDate,
                projectPlan.ProjectPlan.Message);
        }
        catch (JobNotFoundException)
        {
            // Each known domain exception becomes a localized message exception; any other
            // exception propagates as thrown.
            throw _messageProvider.MessageException(MessageEnum.ValuesNotValid);
        }
        catch (FeatureDisabledException)
        {
            throw _messageProvider.MessageException(MessageEnum.FeatureIsNotAvailable);
        }
        catch (IrrelevantJobPlanPromptException)
        {
            throw _messageProvider.MessageException(MessageEnum.AIJobPlanPromptDoestNotMatchDomainOfProject);
        }
        catch (TemplateNotFoundOrNoAccessException)
        {
            throw _messageProvider.MessageException(MessageEnum.AITemplatePlanNotFoundOrNoAccess);
        }
    }

    [RequiredRole("2")]
    public async Task<JobPlanAIInitialResponse> Post(AdjustJobPlanAIRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentException.ThrowIfNullOrWhiteSpace(request.UserPrompt, nameof(request.UserPrompt));

        // The id arrives as a string and must parse as a Guid before the logic can find the
        // earlier exchange.
        if (string.IsNullOrWhiteSpace(request.ConversationId) || !Guid.TryParse(request.ConversationId, out var conversationId))
        {
            throw new System.ArgumentException("ConversationId is required and must be a valid GUID.", nameof(request.ConversationId));
        }

        var currentUtcDate = _dateTimeProvider.UtcNow.Date;
        var oldestAllowedDate = currentUtcDate.AddDays(-1);
        if (request.Today.HasValue && request.Today.Value.Date < oldestAllowedDate)
        {
            request.Today = oldestAllowedDate;
        }

        if (request.StartDate.HasValue && request.StartDate.Value.Date < oldestAllowedDate)
        {
            throw new System.ArgumentException("StartDate cannot be in the past.", nameof(request.StartDate));
        }

        var userSession = await _userSessionProvider.GetUserSessionAsync();
        var userLanguage = userSession.GetCultureInfoForInterface();

        try
        {
            // Adjustment passes no duration, template or briefing flag; it continues the stored
            // conversation identified by conversationId.
            var projectPlan = await _jobPlanAILogic.AdjustJobPlan(new AdjustJobPlanParameters
            {
                JobId = request.JobId,
                UserId = userSession.UserId,
                UserPrompt = request.UserPrompt,
                ConversationId = conversationId,
                StartDate = request.StartDate,
                Today = request.Today?.Date,
                Language = userLanguage
            });

            var projectPlanStartDate = projectPlan.StartDate > oldestAllowedDate
                ? projectPlan.StartDate
                : oldestAllowedDate;
            var projectPlanWithDates = await _jobPlanAILogic.SetDatesForProject(projectPlan, projectPlanStartDate);
            return MapToSJobPlanAIInitialResponse(
                projectPlanWithDates,
                projectPlan.ConversationId,
                projectPlanStartDate,
                projectPlan.ProjectPlan.Message);
        }
        catch (JobNotFoundException)
        {
            // Only JobNotFoundException is translated on this path; any other exception, including
            // those mapped on the generate path, propagates unchanged.
            throw _messageProvider.MessageException(MessageEnum.ValuesNotValid);
        }
    }

    [RequiredRole("2")]
    public async Task<JobPlanAIAcceptResponse> Post(JobPlanAIAcceptRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentNullException.ThrowIfNull(request.JobPlanAIProposal, nameof(request.JobPlanAIProposal));
        
        // Phases is checked because it is enumerated below; an empty list passes.
        if (request.JobPlanAIProposal.Phases == null)
        {
            throw new ArgumentException("JobPlanAIProposal phase collection must not be 'null'", nameof(request.JobPlanAIProposal));
        }

        // The session supplies the user id that keys the conversation removed after saving; in the
        // creation call below, links whose SourceTaskId is -1 are left out.
        var userSession = await GetUserSessionAsync();

        // AIGenerated is true: the plan is stored as the assistant's, and the creation logic
        // receives the phases and tasks with their dates as given by the proposal.
        var jobPlan = await _jobPlanLogic.CreateJobPlan(
            new JobPlanCreationProperties(
                JobId: request.JobId,
                Title: request.JobPlanAIProposal.Title,
                Description: null,
                AIGenerated: true),
                scheduledPhaseData: request
                    .JobPlanAIProposal
                    .Phases
                    .Select(x => x.ToScheduleStructurePhase())
                    .ToList(),
                scheduledLinkData: request
                    .JobPlanAIProposal
                    .Links
                    .Where(x => x.SourceTaskId != -1)
                    .Select(x => x.ToScheduleStructureTaskLink())
                    .ToList());

        // The conversation is removed only after CreateJobPlan returns, so a failed save leaves it
        // in place; Guid.Parse throws on a null or malformed id.
        _jobPlanAILogic.RemoveConversation(userSession.UserId, Guid.Parse(request.ConversationId));
        return new JobPlanAIAcceptResponse { PlanId = jobPlan.Id };
    }

    [RequiredRole("2")]
    public async Task<JobPlanAIDeclineResponse> Post(JobPlanAIDeclineRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        var userSession = await GetUserSessionAsync();
        // Declining saves nothing and only drops the conversation; Guid.Parse throws on a null or
        // malformed id.
        _jobPlanAILogic.RemoveConversation(userSession.UserId, Guid.Parse(request.ConversationId));

        return new JobPlanAIDeclineResponse { PlanDeclined = true };
    }
    
    /// <summary>
    /// Builds the response shared by generate and adjust; null phase or link collections become
    /// empty lists, so the client always receives arrays.
    /// </summary>
    private static JobPlanAIInitialResponse MapToSJobPlanAIInitialResponse(
        ScheduledJobPlan projectPlan,
        Guid conversationId,
        DateTime startDate,
        string message)
    {
        if (projectPlan == null)
        {
            throw new ArgumentNullException(nameof(projectPlan));
        }

        var jobPlanAIInitialResponse = new JobPlanAIInitialResponse
        {
            ConversationId = conversationId.ToString() // forward Guid conversationId in Json as a string
        };

        jobPlanAIInitialResponse.PlanProposal = new JobPlanAIProposal
        {
            Title = projectPlan.Title,
            Phases = projectPlan.Phases?.Select(MapToJobPlanAIPhase).ToList() ?? [],
            Links = projectPlan.Links?.Select(MapToJobPlanAILink).ToList() ?? [],
            StartDate = startDate
        };

        jobPlanAIInitialResponse.Message = message;

        return jobPlanAIInitialResponse;
    }

    /// <summary>
    /// Null names and descriptions become empty strings, and the dates are copied as
    /// SetDatesForProject set them.
    /// </summary>
    private static JobPlanAIPhase MapToJobPlanAIPhase(ScheduledJobPlanPhase phase)
    {
        if (phase == null) throw new ArgumentNullException(nameof(phase));
        
        return new JobPlanAIPhase
        {
            Name = phase.PhaseName ?? string.Empty,
            Description = phase.PhaseDescription ?? string.Empty,
            Tasks = phase.Tasks?.Select(MapToJobPlanAITask).ToList() ?? [],
            StartDate = phase.StartDate,
            EndDate = phase.EndDate
        };
    }

    private static JobPlanAITask MapToJobPlanAITask(ScheduledJobPlanTask task)
    {
        if (task == null) throw new ArgumentNullException(nameof(task));
        
        // TaskNumber is exposed as Id, and the link mapper below maps TaskNumberStart and
        // TaskNumberEnd to SourceTaskId and TargetTaskId.
        return new JobPlanAITask
        {
            Id = task.TaskNumber,
            Name = task.TaskName ?? string.Empty,
            Description = task.TaskDescription ?? string.Empty,
            DurationInDays = task.TaskDuration,
            StartDate = task.StartDate,
            EndDate = task.EndDate
        };
    }

    private static JobPlanAILink MapToJobPlanAILink(ScheduledJobPlanTaskLink link)
    {
        if (link == null) throw new ArgumentNullException(nameof(link));
        
        // The link type enum is sent as its integer value, and Delay is copied unchanged.
        return new JobPlanAILink
        {
            SourceTaskId = link.TaskNumberStart,
            TargetTaskId = link.TaskNumberEnd,
            TaskLinkType = (int)link.TaskLinkType,
            Delay = link.Delay
        };
    }
}
