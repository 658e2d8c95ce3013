/*
 * Mutable input record for generating a job plan; its properties can change after construction,
 * and six of its nine values are nullable.
 */
using System.Globalization;

namespace WorkBook.Jobs.Logic;

public record JobPlanAIParameters
{
    public int JobId { get; set; }
    public int UserId { get; set; }
    public string? UserPrompt { get; set; }
    public int? TemplatePlanId { get; set; }
    public bool UseBriefing { get; set; }
    public int? DurationInDays { get; set; }
    public CultureInfo? Language { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? Today { get; set; }
}
