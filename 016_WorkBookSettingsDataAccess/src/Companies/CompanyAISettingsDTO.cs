/*
 * One company's AI settings, keyed by company id, holding its narrative and its features object.
 */
namespace WorkBook.Settings.DataAccess.Companies;

public record CompanyAISettingsDTO
{
    public required int CompanyId { get; init; }
    public required NarrativeDTO Narrative { get; init; }
    public required AIFeaturesDTO Features { get; init; }
}
