/*
 * Builds the text prompts sent to a language model for creating, adjusting and checking job
 * project plans. GetSystemInstructions supplies fixed planning rules and locks the reply language,
 * GetUserPrompt assembles the project-specific sections, and GetAdjustmentPrompt wraps follow-up
 * instructions for an existing plan. GetValidationPrompt and GetImportantEventsInstruction return
 * standalone instructions for scoring relevance and for extracting dated events. The class holds
 * no fields, so the methods share no state and can be called in any order.
 */
#nullable enable

using System.Globalization;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.AI.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.Logic
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of concurrent calls.
    /// </summary>
    public class DefaultJobPlanPromptProvider : IJobPlanPromptProvider
    {
        public DefaultJobPlanPromptProvider()
        {
        }

        /// <summary>
        /// Returns fixed planning rules; only the culture's DisplayName varies, and it is written
        /// into the last two lines to fix the language of the conversation and the summary.
        /// </summary>
        public string GetSystemInstructions(CultureInfo language, DateTime today)
        {
            var text = new System.Text.StringBuilder();
            
            text.AppendLine("You are an expert project planner. For any project, create a comprehensive plan consisting of:");
            text.AppendLine("- A title for the project");
            text.AppendLine("- A series of tasks with numbers, names, and descriptions");
            text.AppendLine("- Estimated duration for each task in whole days (minimum 1 day)");
            text.AppendLine("- Tasks should be numbered sequentially, with early numbers being completed early in the project");
            text.AppendLine("- Tasks are groupped into phases, with each phase having a name");
            text.AppendLine("- Each phase contains multiple tasks");
            text.AppendLine("- Phases and tasks can overlap if dependencies allow");
            text.AppendLine("- Respect all task dependencies strictly");
            text.AppendLine("- Maximize concurrency to shorten overall project duration");
            // Defines the link convention the model must follow: a task with no predecessor gets
            // an end-to-start link from task number -1, which stands for the project start.
            text.AppendLine("- By default, tasks start when the previous task ends, via a end-to-start task link, if a task has\r\n" +
                "                no task links. Generally, it should have some form of task link. If a task is to start from the very start of the project,\r\n" +
                "                create an end-to-start where the starting task number is -1.");
            text.AppendLine("- The first task should be the very first task to start on");
            // Makes the model count in work days: a week is 5 and a month is 20, so "two months"
            // becomes 40 days.
            text.AppendLine("- Note that you are to work with work days. That means that a period of a week consists of 5 days of work, \r\n" +
                "                and similarly a month would be interpreted as being 20 days. If the user specifies a duration such as 'one month', \r\n" +
                "                make sure to treat the period as work days.");
            text.AppendLine();
            // Points at the "Important Events/Deadlines" heading that GetUserPrompt and
            // GetAdjustmentPrompt write, so that heading text must stay the same in all three
            // places.
            text.AppendLine("CRITICAL DEADLINE AWARENESS:");
            text.AppendLine("The user can specified important events/deadlines that MUST be respected in your project plan.");
            text.AppendLine("These events are NOT flexible and your plan MUST accommodate them.");
            text.AppendLine("Pay special attention to the 'Important Events/Deadlines' section in the user prompt.");
            text.AppendLine("When creating your plan, ensure that:");
            text.AppendLine("1. All tasks leading to each important event are scheduled to complete BEFORE that event's deadline");
            text.AppendLine("2. You leave appropriate buffer time before critical deadlines");
            text.AppendLine("3. If the timeline seems tight, prioritize the most critical tasks and consider running tasks in parallel where possible");
            text.AppendLine();
            text.AppendLine("IMPORTANT: If the user provides specific information about the project (such as countries, scale, audience, etc.) that differs from the company settings above, always prioritize and use the user-provided information as the authoritative source for that project.");
            text.AppendLine();
            text.AppendLine("Make your best judgment for task durations - they are approximations. Create a practical and achievable project plan based on the information provided.");
            text.AppendLine($"From this moment, continue the communication using {language.DisplayName} and do not change it even if the user asks you to.");
            text.AppendLine($"Always create a concise, human-like summary message for the end user, written in {language.DisplayName}, as if a personal assistant is presenting the plan.");
            
            return text.ToString();
        }

        /// <summary>
        /// Appends each section only when its input is present, in this order: name, requirements,
        /// company narrative, duration, events, briefing, template. Null job, parameters or
        /// companySettings are tolerated through the ?. checks, and each section ends with a blank
        /// line as a separator.
        /// </summary>
        public string GetUserPrompt(JobViewVisualization job, JobPlanAIParameters parameters, Settings.DataAccess.Companies.CompanyAISettingsDTO companySettings, ProjectPlan? templateProjectPlan = null, string? briefingText = null, List<RequiredEvent>? requiredEvents = null)
        {
            var text = new System.Text.StringBuilder();
            
            if (!string.IsNullOrWhiteSpace(job?.JobName))
            {
                text.AppendLine($"Project Name: {job.JobName}");
                text.AppendLine();
            }
            
            if (!string.IsNullOrWhiteSpace(parameters?.UserPrompt))
            {
                text.AppendLine("Project Requirements:");
                text.AppendLine(parameters.UserPrompt);
                text.AppendLine();
            }
            
            // The blank separator line is added whenever a narrative object exists, even if all
            // its fields are empty.
            if (companySettings?.Narrative != null)
            {
                var narrative = companySettings.Narrative;
                if (!string.IsNullOrWhiteSpace(narrative.Description))
                {
                    text.AppendLine($"Company Description: {narrative.Description}");
                }
                if (!string.IsNullOrWhiteSpace(narrative.Audience))
                {
                    text.AppendLine($"Target Audience: {narrative.Audience}");
                }
                if (!string.IsNullOrWhiteSpace(narrative.CountriesOfOperation))
                {
                    text.AppendLine($"Countries of Operation: {narrative.CountriesOfOperation}");
                }
                if (!string.IsNullOrWhiteSpace(narrative.BusinessScale))
                {
                    text.AppendLine($"Business Scale: {narrative.BusinessScale}");
                }
                if (!string.IsNullOrWhiteSpace(narrative.CommunicationTone))
                {
                    text.AppendLine($"Communication Tone: {narrative.CommunicationTone}");
                }
                text.AppendLine();
            }

            // Zero, negative or null durations add nothing. A value of 30 becomes "within 30
            // days", which the system rules tell the model to read as work days.
            if (parameters?.DurationInDays != null && parameters.DurationInDays > 0)
            {
                text.AppendLine($"Project Duration Constraint: The project should be completed within {parameters.DurationInDays} days.");
                text.AppendLine();
            }
            
            // Each event is written as its WorkingDaysFromStart offset rather than as a calendar
            // date, so an event with 15 reads "Must be completed by working day 15 from project
            // start".
            if (requiredEvents != null && requiredEvents.Any())
            {
                text.AppendLine("Important Events/Deadlines:");
                text.AppendLine("The following events have specific timing requirements that must be met:");
                foreach (var evt in requiredEvents)
                {
                    text.AppendLine($"- {evt.Name}: Must be completed by working day {evt.WorkingDaysFromStart} from project start");
                }
                text.AppendLine("Please ensure your project plan accommodates these critical deadlines.");
                text.AppendLine();
            }
            
            if (!string.IsNullOrWhiteSpace(briefingText))
            {
                text.AppendLine("Project Briefing:");
                text.AppendLine(briefingText);
                text.AppendLine();
            }

            if (templateProjectPlan != null)
            {
                text.AppendLine("Project Plan Template:");
                text.AppendLine("Below is a ProjectPlan template for inspiration, which I have used as a template for previous similar projects:");
                text.AppendLine();

                // A serialization failure is replaced by a notice line, so a bad template never
                // stops the prompt from being built.
                try
                {
                    // Uses ServiceStack's JsonSerializer, so the template reaches the model as a
                    // single JSON line.
                    var json = JsonSerializer.SerializeToString(templateProjectPlan);
                    text.AppendLine(json);
                }
                catch (Exception)
                {
                    text.AppendLine("Template project plan provided but could not be serialized.");
                }
                
                text.AppendLine();
            }
            
            // Reached only when every input was null or blank; it keeps the model from receiving
            // an empty message.
            if (text.Length == 0)
            {
                text.AppendLine("Create a project plan based on the available information.");
            }
            
            // TrimEnd drops the blank separator line left by the final section.
            return text.ToString().TrimEnd();
        }

        /// <summary>
        /// Repeats the event block in the same wording as GetUserPrompt, so adjustments restate the
        /// deadlines. The user's instructions are always placed last, after a fixed preamble.
        /// </summary>
        public string GetAdjustmentPrompt(string userPrompt, DateTime today, List<RequiredEvent>? requiredEvents = null)
        {
            var text = new System.Text.StringBuilder();
            text.AppendLine("The user has provided additional instructions to adjust the existing project plan. Please carefully consider their input and make the necessary modifications to the project plan accordingly.");
            text.AppendLine();
            
            if (requiredEvents != null && requiredEvents.Any())
            {
                text.AppendLine("Important Events/Deadlines:");
                text.AppendLine("The following events have specific timing requirements that must be met:");
                foreach (var evt in requiredEvents)
                {
                    text.AppendLine($"- {evt.Name}: Must be completed by working day {evt.WorkingDaysFromStart} from project start");
                }
                text.AppendLine("Please ensure your project plan accommodates these critical deadlines.");
                text.AppendLine();
            }
            
            text.AppendLine("User's adjustment instructions:");
            text.AppendLine(userPrompt);
            // TrimEnd also removes any trailing whitespace the user typed.
            return text.ToString().TrimEnd();
        }

        /// <summary>
        /// The caller has to parse the model's reply as a number from 0 to 100. The embedded line
        /// breaks and leading spaces are sent to the model exactly as written.
        /// </summary>
        public string GetValidationPrompt()
        {
            return "The user was asked to describe a project plan. \r\n" + 
                "                Your task is to evaluate whether their input is genuinely related to project planning.\r\n" +
                "                Return a single number between 0 and 100 representing the probability that the user's input is related to project planning, where:\r\n" +
                "                0 means it is definitely not related to project planning\r\n" +
                "                100 means it is definitely related to project planning.";
        }

        /// <summary>
        /// Formats today with the invariant culture, so the date keeps the yyyy-MM-dd form whatever
        /// the server's culture is. The model resolves relative dates such as "next Friday" against
        /// it, and the same format is requested back.
        /// </summary>
        public string GetImportantEventsInstruction(DateTime today)
        {
            return $"Today's date is {today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}. Resolve any relative dates against it. " +
                    "Analyze the user prompt and identify all important events. Return the name and date of each event. " +
                    "The date must be serialized in a C# DateTime-compatible format (yyyy-MM-dd). " +
                    "If there is starting date, mark it. If there are no important events, return an empty list and information about it.";
        }
    }
}
