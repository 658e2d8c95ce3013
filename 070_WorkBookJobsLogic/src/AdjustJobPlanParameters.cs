/*
 * Immutable input record for adjusting a job plan; its init-only properties can be set only while
 * the object is being built.
 */
using System.Globalization;

namespace WorkBook.Jobs.Logic;

public record AdjustJobPlanParameters
{
    public string? UserPrompt { get; init; }
    public Guid ConversationId { get; init; }
    public int UserId { get; init; }
    public int JobId { get; init; }
    public DateTime? StartDate { get; init; }
    public DateTime? Today { get; init; }
    public CultureInfo? Language { get; init; }
}
