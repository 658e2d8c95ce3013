using System.ComponentModel.DataAnnotations;

namespace WorkBook.AI.Selvomex;

/// <summary>
/// Bound from the "Selvomex" configuration section; the Required attributes take effect only when
/// options validation runs.
/// </summary>
public class SelvomexAIOptions
{
    public const string SectionName = "Selvomex";

    [Required]
    public required Uri OcrBaseUrl { get; set; }

    [Required]
    public required Uri ChatBaseUrl { get; set; }

    [Required]
    public required Uri AuthorizationBaseUrl { get; set; }

    /// <summary>
    /// An empty default still passes Required-attribute validation only if a value is configured,
    /// because Required rejects empty strings by default.
    /// </summary>
    [Required]
    public string ApiKey { get; set; } = string.Empty;

    [Required]
    public string OcrApiKey { get; set; } = string.Empty;

    public string DefaultAIModel { get; set; } = "gpt51";
}
