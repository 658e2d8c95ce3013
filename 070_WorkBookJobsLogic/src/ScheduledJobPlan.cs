/*
 * Data shapes for a job plan. A plan holds a title, its phases, and links between tasks. Each
 * phase owns its tasks and its own date range. Links refer to tasks by `TaskNumber` rather than by
 * object. All properties are required and init-only, so changes are made as `with` copies, as
 * `DaysOffCompensator` does for task dates. Phase dates are not touched by that shift. Record
 * equality compares the `List` properties by reference, not by their contents.
 */
using System.Text.Json.Serialization;

namespace WorkBook.Jobs.Logic
{
    public record ScheduledJobPlanTaskLink
    {
        public required int TaskNumberStart { get; init; }

        public required int TaskNumberEnd { get; init; }

        /// <summary>
        /// Serialized as the enum member name instead of its number.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public required TaskLinkType TaskLinkType { get; init; }

        public required int Delay { get; init; }
    }

    public record ScheduledJobPlanTask
    {
        public required int TaskNumber { get; init; }

        public required string TaskName { get; init; }

        public required string TaskDescription { get; init; }

        public required int TaskDuration { get; init; }

        public required DateTime StartDate { get; init; }

        public required DateTime EndDate { get; init; }
    }

    public record ScheduledJobPlanPhase
    {
        public required string PhaseName { get; init; }

        public required string PhaseDescription { get; init; }

        public required List<ScheduledJobPlanTask> Tasks { get; init; }

        public required DateTime StartDate { get; init; }

        public required DateTime EndDate { get; init; }
    }

    public record ScheduledJobPlan
    {
        public required string Title { get; init; }

        public required List<ScheduledJobPlanPhase> Phases { get; init; }

        public required List<ScheduledJobPlanTaskLink> Links { get; init; }
    }
}
