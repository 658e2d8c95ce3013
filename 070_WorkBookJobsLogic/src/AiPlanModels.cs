/*
 * Data shapes for a project plan and for related answers that are exchanged as JSON. Each class
 * marked with Description, Required and AdditionalProperties(false) can serve as a JSON schema
 * source, so the description texts read as directions to whatever produces the JSON. A plan nests
 * tasks inside phases, but keeps all task links in one flat list at plan level that points to
 * tasks by TaskNumber. RequiredEvent and GeneratedJobPlan carry no schema attributes and are plain
 * carriers used alongside these models.
 */
using System.Text.Json.Serialization;
using Json.Schema.Generation;

namespace WorkBook.Jobs.Logic;

/// <summary>
/// A link refers to tasks only by their TaskNumber values, not by object reference, so it holds up
/// only if those numbers match tasks somewhere in the plan's phases.
/// </summary>
[Description("A link between two tasks. CRITICAL: Most tasks should use TaskNumberStart = -1 with different Delay values for parallel execution. Only create task-to-task dependencies (TaskNumberStart > 0) when the second task truly cannot start until the first task is completely finished. TaskNumberStart = -1 means the task starts relative to the project start date using the Delay field.")]
[AdditionalProperties(false)]
public class ProjectTaskLink
{
    [Required]
    [Description("The id of the task that starts the link. Use -1 for most tasks to enable parallel scheduling (task starts relative to project start). Use actual task numbers only for genuine dependencies where the task cannot start until another specific task is completed. ANTI-WATERFALL: Avoid chains like 1→2→3→4→5→6→7→8→9→10...")]
    public int TaskNumberStart { get; set; }

    [Required]
    [Description("The id of the task that ends the link")]
    public int TaskNumberEnd { get; set; }

    [Required]
    [Description("The type of task link between the two tasks. For instance, if EndToStart is used, then the starting task must end before the ending task can begin.")]
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public TaskLinkType TaskLinkType { get; set; }

    [Required]
    [Description("Delay specifies timing offset in working days. When TaskNumberStart = -1: Delay = number of working days from project start when this task should begin (e.g., Delay = 0 for day 1, Delay = 5 for day 6, Delay = 10 for day 11). When TaskNumberStart > 0: Delay = buffer days between task completion and dependent task start. Use different Delay values with TaskNumberStart = -1 to create parallel work streams.")]
    public int Delay { get; set; }
}

/// <summary>
/// One unit of work inside a phase; its TaskNumber is the key that links use.
/// </summary>
[Description("A task is a predefined piece of work that is handled by one or more people as a step in completing the job.")]
[AdditionalProperties(false)]
public class ProjectTask
{
    [Required]
    [Description("The number of the task. This number starts at 1 and increments by one by each task. It should be unique. Lower numbers determines tasks that occur earlier in the plan.")]
    public int TaskNumber { get; set; }

    [Required]
    [Description("The name to identify the task by. This should be a brief sentence that describes the goal of the task.")]
    public string TaskName { get; set; }

    [Required]
    [Description("A short description of what the task is about. This can be longer than the name and contain an explanation of the steps needed to complete the task.")]
    public string TaskDescription { get; set; }

    [Required]
    [Description("The Duration of the task, in days. It should attempt to approximate how long it would take to complete the task.")]
    public int TaskDuration { get; set; }

    /// <summary>
    /// Clamps the duration to at least one day: 0 gives 1, -3 gives 1, and 5 stays 5.
    /// </summary>
    public int GetNormalizedTaskDuration() => Math.Max(1, TaskDuration);
}

/// <summary>
/// A named group of tasks; it holds no links of its own, because links live on the plan.
/// </summary>
[Description("A phase is subset of a plan that contains a list of tasks. A phase helps group tasks together in an area of work. Phases can exist in a plan concurrently, depending on the work.")]
[AdditionalProperties(false)]
public class ProjectPhase
{
    [Required]
    [Description("The name to identify the phase. It usually should just contain a single word.")]
    public string PhaseName { get; set; }

    [Required]
    [Description("A brief description of the purpose of this phase.")]
    public string PhaseDescription { get; set; }

    [Required]
    [Description("A list of tasks that belong to the phase")]
    public List<ProjectTask> Tasks { get; set; }
}

/// <summary>
/// Root object of a generated plan, holding phases with their tasks and the plan-wide links between
/// those tasks.
/// </summary>
[Description("A project plan. A project plan consists of a title, as well as a list of phases that consists of the work needed for the plan.")]
[AdditionalProperties(false)]
public class ProjectPlan
{
    [Required]
    [Description("The title of the plan.")]
    public string Title { get; set; }

    [Required]
    [Description("A list of phases that the plan consists of. A plan must have at least one phase, and can have any number of phases, but should generally attempt to at most have 20 phases.")]
    public List<ProjectPhase> Phases { get; set; }

    [Required]
    [Description(
        "A short, human-like summary of the generated plan. The message should be written in a friendly, assistant-style tone, as if a personal assistant created the plan and is presenting it to the user."
    )]
    public string Message { get; set; }

    [Required]
    [Description("MANDATORY: Every task MUST have at least one link to determine its start date. CRITICAL PATTERN: Use TaskNumberStart = -1 with different Delay values for parallel execution (80%+ of tasks). Example: Task starting day 1: {TaskNumberStart: -1, TaskNumberEnd: 1, Delay: 0}. Task starting day 10: {TaskNumberStart: -1, TaskNumberEnd: 2, Delay: 10}. Only use TaskNumberStart > 0 when task cannot physically start until another specific task is 100% complete. FORBIDDEN: Sequential chains like TaskNumberStart: 1→2→3→4→5→6→7...")]
    public List<ProjectTaskLink> Links { get; set; }
}

/// <summary>
/// Single score answer used to judge whether a prompt is about project planning.
/// </summary>
[Description(
    "A project plan prompt decision is related to how likely prompt is correlated with project planning")]
[AdditionalProperties(false)]
public class ProjectPlanPromptDecision
{
    [Required]
    [Description(@"It must be between 0 and 100. 0 means it is definitely not related to project planning, 100 means it is definitely related to project planning.")]
    public int Confidence { get; set; }
}

/// <summary>
/// Wraps the events found in a prompt together with a flag saying whether any were found.
/// </summary>
[Description(@"A collection of important events extracted from user prompts that need to be considered during AI project plan generation. These events represent significant dates, deadlines, or milestones that should influence the project timeline.")]
[AdditionalProperties(false)]
public class ImportantEvents
{
    [Required]
    [Description(@"A list of important events identified in the user's project requirements. Each event has a specific date that must be considered when scheduling project tasks.")]
    public List<ImportantEvent> Events { get; set; }

    [Required]
    [Description(@"Indicates whether any important events were found in the user prompt. If false, the Events list will be empty and no special event scheduling is needed.")]
    public bool EventsExist { get; set; }
}

/// <summary>
/// A dated event taken from the user's input that either starts the project or limits its schedule.
/// </summary>
[Description(@"An important event or deadline identified from user input that must be considered during project planning. This represents a specific date that affects the project timeline, such as a delivery deadline, milestone, or external constraint.")]
[AdditionalProperties(false)]
public class ImportantEvent
{
    [Required]
    [Description(
        @"The name or description of the important event. This should clearly identify what the event represents, such as 'Product Launch', 'Client Presentation', or 'Regulatory Deadline'.")]
    public string Name { get; init; }

    [Required]
    [Description(
        @"The specific date when this important event occurs. This date will be used to schedule project tasks appropriately to meet this deadline or milestone.")]
    public DateTime Date { get; init; }

    [Required]
    [Description(
        @"Indicates whether this important event represents the starting point of the project. If true, this event defines when the project should begin. If false, this event represents a deadline or milestone that the project must accommodate. Starting point events are used to determine the project's initial timeline, while deadline events constrain the project schedule."
    )]
    public bool IsStartingPoint { get; init; }
}

/// <summary>
/// Event position given as a working-day offset instead of a calendar date; it has no schema
/// attributes.
/// </summary>
public class RequiredEvent
{
    public string Name { get; init; }
    /// <summary>
    /// Counted in working days from the project start, the same unit that link Delay uses.
    /// </summary>
    public int WorkingDaysFromStart { get; init; }
}

/// <summary>
/// Result record that pairs a generated plan with its conversation, company, job and start date;
/// each required member must be set in the object initializer, or the code will not compile.
/// </summary>
public record GeneratedJobPlan
{
    public required ProjectPlan ProjectPlan { get; init; }
    public required Guid ConversationId { get; init; }
    public required int CompanyId { get; init; }
    public required int JobId { get; init; }
    public required DateTime StartDate { get; init; }
}
