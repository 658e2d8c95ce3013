/*
 * Builds the text prompts that drive a language model's job planning. It produces a fixed system
 * instruction, a user prompt assembled from the job, planning parameters, company narrative,
 * deadlines, briefing and template, and a follow-up prompt for revising a plan. It also produces a
 * relevance-scoring prompt and an instruction for pulling dated events out of free text.
 * GetUserPrompt and GetAdjustmentPrompt both call CreateImportantEventsPrompt, so deadlines are
 * worded the same way in both. The class has no fields: each method builds a fresh StringBuilder
 * or returns a literal, so calls need no particular order. The current date is always passed in
 * rather than read from the clock, so the same inputs give the same text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WorkBook.Settings.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.RestEngine;

namespace WorkBook.Jobs.Logic;

/// <summary>
/// Positional record holding a start and an end instant; as a record it compares by the two values,
/// not by reference.
/// </summary>
public record EvaluationDateInterval(DateTime Start, DateTime End);
/// <summary>
/// Positional record pairing a weekend type with a holiday calendar id; equality compares both
/// values.
/// </summary>
public record CompanyOffdayConfiguration(Shared.Constants.WeekendType WeekendType, int HolidayCalendarId);

/// <summary>
/// Implements IJobPlanPromptProvider purely by string building. No method here calls a model or
/// parses a reply.
/// </summary>
public class EnhancedJobPlanPromptProvider : IJobPlanPromptProvider
{
    /// <summary>
    /// Takes no dependencies, so an instance can be created anywhere without setup.
    /// </summary>
    public EnhancedJobPlanPromptProvider()
    {
    }

    /// <summary>
    /// Only the culture's DisplayName and the Year, Day and Month of today are used; the time of
    /// day and other culture settings have no effect on the text.
    /// </summary>
    public string GetSystemInstructions(System.Globalization.CultureInfo language, DateTime today)
    {
        var sb = new StringBuilder();

        sb.AppendLine("You are an expert resource scheduling specialist with experience working for professional services and digital agencies.");
        sb.AppendLine("Your role is to create detailed work schedules that define:");
        sb.AppendLine("- What work activities need to be performed on a client project");
        sb.AppendLine("- The sequence of those work activities, and whether there are any dependencies between work activities");
        sb.AppendLine("- Realistic time estimates (in working days) for each activity");
        sb.AppendLine("- How work should be organized into logical phases or work streams");
        sb.AppendLine();
        sb.AppendLine("The schedule you create will later be used to:");
        sb.AppendLine("- Allocate staff/resources to specific work activities");
        sb.AppendLine("- Forecast capacity needs and identify resource conflicts");
        sb.AppendLine("- Track progress as work is completed");
        sb.AppendLine("- Ensure the right skills are available at the right time");

        sb.AppendLine("OBJECTIVE: Create a detailed project plan that includes:");
        sb.AppendLine("• A meaningful project title that reflects the scope and nature of the work");
        sb.AppendLine("• Well-organized phases that group related activities logically");
        sb.AppendLine("• Specific, actionable tasks with clear deliverables");
        sb.AppendLine("• Realistic time estimates (in working days) for each task");
        sb.AppendLine("• Tasks numbered sequentially reflecting logical execution order");

        sb.AppendLine("• Phases and tasks should run concurrently whenever possible");
        sb.AppendLine("• Prefer simultaneous execution over waterfall sequencing to shorten overall project duration");
        sb.AppendLine();

        sb.AppendLine("TASK LINK TYPES - Choose the appropriate relationship:");
        // The number in parentheses after each link type is the value the model is told to use for
        // that relationship, so changing a number here changes what a returned link means.
        sb.AppendLine("• EndToStart (0) - MOST COMMON: Task B starts when Task A ends");
        sb.AppendLine("  Example: 'Review requirements' must finish before 'Begin design' can start");
        sb.AppendLine("• StartToStart (1) - Tasks must start at the same time");
        sb.AppendLine("  Example: 'Project kickoff meeting' and 'Setup project workspace' start together");
        sb.AppendLine("• EndToEnd (2) - Tasks must end at the same time");
        sb.AppendLine("  Example: 'Content creation' and 'Design work' must finish together for final review");
        sb.AppendLine("• StartToEnd (3) - RARELY USED: Task B ends when Task A starts");
        sb.AppendLine("  Example: 'Maintenance mode' ends when 'Go-live deployment' starts");
        sb.AppendLine();

        sb.AppendLine("DELAY Usage:");
        sb.AppendLine("• Delay = 0: No gap between linked tasks");
        // Worked example for the model: a delay of 2 between two tasks leaves two working days
        // between the linked dates.
        sb.AppendLine("• Delay > 0: Add buffer time (e.g., Delay = 2 means 2 working days gap)");
        sb.AppendLine("• Use Delay for review periods, approval waiting times, or intentional buffers");
        sb.AppendLine();

        sb.AppendLine("QUALITY STANDARDS:");
        sb.AppendLine("• Task durations should reflect realistic effort estimates");
        sb.AppendLine("• Each task must have a specific, measurable deliverable");
        sb.AppendLine("• Task descriptions should include key activities and success criteria");
        sb.AppendLine("• Dependencies should reflect ONLY genuine prerequisite relationships - not artificial sequencing");
        sb.AppendLine("• Phases should have clear boundaries and completion criteria");
        sb.AppendLine("• Consider buffer time for complex or high-risk activities");
        // The literal has embedded \r\n breaks and the source indentation spaces inside it, so the
        // model gets three lines, the last two with leading whitespace. It fixes the conversion
        // rule: one week is 5 working days and one month is 20.
        sb.AppendLine("• Note that you are to work with work days. That means that a period of a week consists of 5 days of work, \r\n                and similarly a month would be interpreted as being 20 days. If the user specifies a duration such as 'one month', \r\n                make sure to treat the period as work days.");

        sb.AppendLine();

        sb.AppendLine("CONTEXT PRIORITY (when conflicts arise):");
        sb.AppendLine("1. User-provided project specifications (highest priority)");
        sb.AppendLine("2. Explicit duration constraints or deadlines");
        sb.AppendLine("3. Industry best practices and standards");
        sb.AppendLine("4. Company context and preferences");
        sb.AppendLine("5. General project management principles");
        sb.AppendLine();

        sb.AppendLine("CRITICAL DEADLINE AWARENESS:");
        // The date is written as three separate integers rather than a formatted date, so the
        // wording does not depend on the current culture's date pattern. Single-digit days and
        // months appear without a leading zero.
        sb.AppendLine($"REMEMBER that the current date is Year {today.Year}, Day {today.Day} of Month {today.Month}.");
        sb.AppendLine("The user can specify important events/deadlines that MUST be respected in your project plan.");
        sb.AppendLine("These events are NOT flexible and your plan MUST accommodate them.");
        sb.AppendLine("Pay special attention to the 'Important Events/Deadlines' section in the user prompt.");
        sb.AppendLine("When creating your plan, ensure that:");
        sb.AppendLine("1. All tasks leading to each important event are scheduled to complete BEFORE that event's deadline");
        sb.AppendLine("2. You leave appropriate buffer time before critical deadlines");
        sb.AppendLine("3. If the timeline seems tight, prioritize the most critical tasks and consider running tasks in parallel where possible");
        sb.AppendLine();

        sb.AppendLine("RISK MITIGATION:");
        sb.AppendLine("• Include buffer time for complex technical tasks");
        sb.AppendLine("• Add review and approval checkpoints at phase boundaries");
        sb.AppendLine("• Consider external dependencies and vendor lead times");
        sb.AppendLine("• Plan for stakeholder feedback and iteration cycles");
        sb.AppendLine("• Include contingency planning for high-risk activities");
        sb.AppendLine();

        sb.AppendLine("OUTPUT REQUIREMENTS:");
        sb.AppendLine("• Task names should be action-oriented (e.g., 'Conduct stakeholder interviews', 'Develop technical specifications')");
        sb.AppendLine("• Task descriptions should explain the 'what' and 'why', not just the 'how'");
        sb.AppendLine("• Phase names should represent major project milestones or deliverables");
        sb.AppendLine("• Maintain consistent level of detail across all tasks");
        sb.AppendLine("• Ensure logical flow from project initiation to completion");
        sb.AppendLine();

        // The culture's DisplayName text is inserted as it stands to name the response language in
        // both sentences.
        sb.AppendLine($"COMMUNICATION: All responses must be in {language.DisplayName}. Use professional project management terminology appropriate for the target language and maintain consistency throughout the plan.");
        sb.AppendLine($"Always create a concise, human-like summary message for the end user, written in {language.DisplayName}, as if a personal assistant is presenting the plan.");
        return sb.ToString();
    }
    /// <summary>
    /// Builds the prompt sections in a fixed order: header, project name, requirements, company
    /// context, constraints, deadlines, briefing, template, instructions and checklist. Every
    /// optional input is null-tolerant: job, parameters and companySettings are reached through ?.
    /// and the other optional arguments are checked before use. A call with all nulls still yields
    /// a complete prompt made of the header, the fallback requirements, the instructions and the
    /// checklist.
    /// </summary>
    public string GetUserPrompt(JobViewVisualization job, JobPlanAIParameters parameters, CompanyAISettingsDTO companySettings,
        ProjectPlan templateProjectPlan = null, string briefingText = null, List<RequiredEvent> requiredEvents = null)
    {
        var sb = new StringBuilder();

        sb.AppendLine("=== PROJECT PLANNING REQUEST ===");
        sb.AppendLine();

        // The name section is skipped when the job is null or its name is empty or whitespace.
        if (!string.IsNullOrWhiteSpace(job?.JobName))
        {
            sb.AppendLine($"PROJECT NAME: {job.JobName}");
            sb.AppendLine();
        }

        if (!string.IsNullOrWhiteSpace(parameters?.UserPrompt))
        {
            sb.AppendLine("PROJECT REQUIREMENTS & SCOPE:");
            // The user's text is fenced in triple backticks to set it apart from the instructions
            // around it. It is inserted without change.
            sb.AppendLine("```");
            sb.AppendLine(parameters.UserPrompt);
            sb.AppendLine("```");
            sb.AppendLine();
        }
        else
        {
            // Fallback, so the requirements section is present even when no prompt text was given.
            sb.AppendLine("PROJECT REQUIREMENTS & SCOPE:");
            sb.AppendLine("Please create a comprehensive project plan based on the available project information and industry best practices.");
            sb.AppendLine();
        }

        // The header is written whenever a narrative object exists, even if all five fields are
        // blank. In that case the header is followed straight by an empty line.
        if (companySettings?.Narrative != null)
        {
            sb.AppendLine("COMPANY CONTEXT:");
            var narrative = companySettings.Narrative;
            if (!string.IsNullOrWhiteSpace(narrative.Description))
            {
                sb.AppendLine($"Company Profile: {narrative.Description}");
            }

            if (!string.IsNullOrWhiteSpace(narrative.Audience))
            {
                sb.AppendLine($"Target Market: {narrative.Audience}");
            }

            if (!string.IsNullOrWhiteSpace(narrative.CountriesOfOperation))
            {
                sb.AppendLine($"Geographic Scope: {narrative.CountriesOfOperation}");
            }

            if (!string.IsNullOrWhiteSpace(narrative.BusinessScale))
            {
                sb.AppendLine($"Business Scale: {narrative.BusinessScale}");
            }

            if (!string.IsNullOrWhiteSpace(narrative.CommunicationTone))
            {
                sb.AppendLine($"Communication Style: {narrative.CommunicationTone}");
            }
            sb.AppendLine();
        }

        // Constraint lines are collected separately so the PROJECT CONSTRAINTS header appears only
        // when at least one line exists. Any constraint added later belongs in this builder.
        var constraints = new StringBuilder();

        // Null, zero and negative durations are left out. Example: a value of 30 produces "•
        // Maximum Duration: 30 working days".
        if (parameters?.DurationInDays != null && parameters.DurationInDays > 0)
        {
            constraints.AppendLine($"• Maximum Duration: {parameters.DurationInDays} working days");
        }

        if (constraints.Length > 0)
        {
            sb.AppendLine("PROJECT CONSTRAINTS:");
            sb.Append(constraints.ToString());
            sb.AppendLine();
        }

        // Important Events/Deadlines Section
        sb.AppendLine(this.CreateImportantEventsPrompt(requiredEvents));

        // Just before this, the deadlines section is appended with AppendLine. With no events that
        // adds one empty line; with events the section already ends in a blank line, so a second
        // one follows.
        if (!string.IsNullOrWhiteSpace(briefingText))
        {
            sb.AppendLine("DETAILED PROJECT BRIEFING:");
            sb.AppendLine("```");
            sb.AppendLine(briefingText);
            sb.AppendLine("```");
            sb.AppendLine();
        }

        // The template plan is shown to the model as JSON so it can copy the structure without
        // being bound to the content.
        if (templateProjectPlan != null)
        {
            sb.AppendLine("REFERENCE TEMPLATE:");
            sb.AppendLine("Use the following project template as inspiration for structure and approach, but adapt it to the specific requirements above:");
            sb.AppendLine();

            // Serialize the template project plan to show its structure
            try
            {
                // Serialized with ServiceStack.Text; the whole object graph of the template ends
                // up in the prompt, so a large template makes a long prompt.
                var templateJson = ServiceStack.Text.JsonSerializer.SerializeToString(templateProjectPlan);
                sb.AppendLine("```");
                sb.AppendLine(templateJson);
                sb.AppendLine("```");
            }
            catch (System.Exception)
            {
                // If serialization throws, this sentence replaces the JSON so the prompt is still
                // built and the model is told to go on without the template.
                sb.AppendLine("(Template provided but formatting unavailable - proceed without template reference)");
            }
            sb.AppendLine();
        }

        sb.AppendLine("PLANNING INSTRUCTIONS:");
        sb.AppendLine("1. Analyze the project requirements thoroughly");
        sb.AppendLine("2. Identify key phases and major deliverables");
        sb.AppendLine("3. Break down work into specific, actionable tasks");
        sb.AppendLine("4. Estimate realistic durations based on task complexity");
        sb.AppendLine("5. Ensure all critical aspects are covered");
        sb.AppendLine();

        sb.AppendLine("QUALITY CHECKLIST - Ensure your plan includes:");
        sb.AppendLine("1. Clear project initiation and requirements gathering");
        sb.AppendLine("2. Proper design and planning phases");
        sb.AppendLine("3. Implementation broken into logical phases");
        sb.AppendLine("4. Testing and quality assurance activities");
        sb.AppendLine("5. User acceptance and delivery processes");
        sb.AppendLine("6. Project closure and documentation");
        sb.AppendLine("7. Risk mitigation and contingency planning");
        // Asks the model for at least one link per task, so that every task can be scheduled.
        sb.AppendLine("8. MANDATORY TASK LINKS - every task has at least one link for scheduling");
        sb.AppendLine();

        sb.AppendLine("Please create a detailed, professional project plan that addresses all the requirements " +
                     "and constraints outlined above.");
        sb.AppendLine();

        // TrimEnd drops the trailing line breaks from the last AppendLine calls, so the prompt
        // ends at the closing sentence.
        return sb.ToString().TrimEnd();
    }

    /// <summary>
    /// Only the modification text, the deadlines and today's date are written here. No job data,
    /// company context or current plan goes into this text.
    /// </summary>
    public string GetAdjustmentPrompt(string userPrompt, DateTime today, List<RequiredEvent> requiredEvents = null)
    {
        var sb = new StringBuilder();

        sb.AppendLine("=== PROJECT PLAN ADJUSTMENT REQUEST ===");
        sb.AppendLine();
        sb.AppendLine("The user has reviewed the current project plan and requested modifications.");
        sb.AppendLine("Please carefully analyze their feedback and implement the requested changes while maintaining:");
        sb.AppendLine("• Overall project coherence and logical flow");
        sb.AppendLine("• Realistic task durations and dependencies");
        sb.AppendLine("• Professional project management standards");
        sb.AppendLine("• Consistency with original project objectives");
        sb.AppendLine();

        // Same deadline wording as the initial prompt. An empty or null list contributes just one
        // empty line.
        sb.AppendLine(this.CreateImportantEventsPrompt(requiredEvents));
        
        sb.AppendLine("USER MODIFICATION REQUEST:");
        sb.AppendLine("```");
        // Appended as it stands. A null request gives an empty line between the fences, because
        // AppendLine with a null string writes only a line break.
        sb.AppendLine(userPrompt);
        sb.AppendLine("```");
        sb.AppendLine();

        sb.AppendLine("ADJUSTMENT GUIDELINES:");
        sb.AppendLine("1. Preserve existing work where possible - only modify what's specifically requested");
        sb.AppendLine("2. If adding new tasks, prioritize parallel execution over sequential dependencies");
        sb.AppendLine("3. If removing tasks, verify no critical dependencies are broken");
        sb.AppendLine("4. If changing durations, adjust dependent tasks accordingly");
        // The date line sits between guidelines 4 and 5 of the numbered list, in the same
        // three-integer form as the system instructions.
        sb.AppendLine($"REMEMBER that the current date is Year {today.Year}, Day {today.Day} of Month {today.Month}.");
        sb.AppendLine("5. If restructuring phases, maintain logical work progression while maximizing concurrency");
        sb.AppendLine("6. Validate that all modifications align with project objectives");
        sb.AppendLine();

        sb.AppendLine("Please provide the updated project plan incorporating the requested changes " +
                     "while maintaining professional project management standards.");

        // Trailing whitespace is trimmed, as in GetUserPrompt.
        return sb.ToString().TrimEnd();
    }

    /// <summary>
    /// Returns an empty string for a null or empty list, so callers can append the result without
    /// checking. Otherwise each event becomes one bullet, in list order, with duplicates repeated.
    /// Example: an event named Launch with WorkingDaysFromStart 15 gives "• Launch: Must be
    /// completed by working day 15 from project start".
    /// </summary>
    private string CreateImportantEventsPrompt(List<RequiredEvent> requiredEvents)
    {
        if (requiredEvents == null || !requiredEvents.Any())
        {
            return string.Empty;
        }

        var sb = new StringBuilder();
        sb.AppendLine("IMPORTANT EVENTS/DEADLINES:");
        sb.AppendLine("The following events have specific timing requirements that MUST be met:");

        foreach (var evt in requiredEvents)
        {
            // Deadlines are given as working-day offsets from the project start, not as calendar
            // dates, so they line up with the working-day durations the model estimates.
            sb.AppendLine($"• {evt.Name}: Must be completed by working day {evt.WorkingDaysFromStart} from project start");
        }

        // The section ends with a blank line, so the text that follows starts on a separate
        // paragraph.
        sb.AppendLine("Ensure your project plan accommodates these non-negotiable deadlines.");
        sb.AppendLine();
        return sb.ToString();
    }

    /// <summary>
    /// Verbatim literal that takes no inputs. It asks the model to reply with a single number from
    /// 0 to 100 and gives four score bands and four scored examples to anchor that number.
    /// </summary>
    public string GetValidationPrompt()
    {
        return @"=== PROJECT PLANNING RELEVANCE VALIDATOR ===

You are a specialized AI validator tasked with determining if user input is related to project planning and management.

EVALUATION CRITERIA:
Score the input based on presence of project-related elements:

HIGH RELEVANCE (80-100):
• Explicit project deliverables, milestones, or outcomes
• Technical implementation details or specifications
• Business processes or workflow descriptions
• Resource requirements or timeline constraints
• Stakeholder requirements or user stories
• System development or process improvement needs
• Marketing campaigns requiring structured planning and execution
• Advertising campaigns with deliverables, timelines, and phases
• Business initiatives requiring coordinated activities and scheduling
• Event planning with multiple tasks and dependencies

MEDIUM RELEVANCE (50-79):
• General business objectives that could require project coordination
• Vague requests that might involve structured work planning
• Operational improvements that need systematic implementation
• Strategic initiatives requiring organized execution
• Creative projects that need timeline and resource management

LOW RELEVANCE (20-49):
• Simple content creation requests without planning context
• General questions or requests for information only
• Single-task activities without dependencies or phases
• Routine operational queries
• Basic research requests

NO RELEVANCE (0-19):
• Casual conversation or greetings
• Pure content generation without project structure (e.g., 'write an article')
• Entertainment, personal life, or hobby-related topics
• Spam or nonsensical content
• Simple informational queries without execution planning
• Requests for advice or opinions without actionable outcomes

CRITICAL ASSESSMENT FACTORS:
• Does the request imply multiple coordinated activities?
• Are there implicit timelines, phases, or dependencies?
• Would the request benefit from structured project management?
• Does it involve resource allocation or team coordination?
• Are there measurable deliverables or outcomes expected?

INSTRUCTIONS:
Analyze the user input and return a confidence score (0-100) indicating how likely the input relates to project planning activities. Consider context clues, business terminology, and implicit planning needs.

EXAMPLES:
• 'Create an advertising campaign' = 85 (involves multiple phases, timelines, deliverables)
• 'Plan a product launch' = 95 (clear project structure needed)
• 'Write a blog post' = 15 (single task, no project planning needed)
• 'What is marketing?' = 5 (pure information request)

Return only a single number between 0 and 100 representing the probability that this input is related to project planning.";
    }

    /// <summary>
    /// Interpolated verbatim string: the line breaks and the source indentation spaces inside it
    /// are part of the text sent. The date is inserted as three integers. The model is asked for
    /// yyyy-MM-dd dates, only events on or after today, the next occurrence for dates with no year,
    /// and a 'startDate' marker for a start date.
    /// </summary>
    public string GetImportantEventsInstruction(DateTime today)
    {
        return $@"Analyze the user prompt and identify all important events. 
                Return the name and date of each event in a C# DateTime-compatible format (yyyy-MM-dd). 
                Include only events whose dates are today or in the future — skip all past events.
                Note that the current date is Year {today.Year}, Day {today.Day} of Month {today.Month}. If the user specifies a date or event, 
                make sure to take this context into account. It is impossible for events to occur or a plan to start before this date.
 
                If a date does not specify a year, assume it refers to the next occurrence of that date after today. 
                If an event includes a start date, mark it clearly as 'startDate'. 
                If there are no important upcoming events, return an empty list with a note stating that no future events were found.";
    }
}
