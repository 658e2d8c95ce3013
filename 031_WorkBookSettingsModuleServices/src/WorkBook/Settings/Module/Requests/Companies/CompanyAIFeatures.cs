using ServiceStack;
using WorkBook.Settings.DataAccess.Companies;

namespace WorkBook.Settings.Module.Requests.Companies;

/// <summary>
/// Specifies company AI feature settings.
/// </summary>
public record CompanyAIFeatures(bool EnableOcrForCreditInvoice, bool EnableJobPlanGeneration)
{
    /// <summary>
    /// Represents an empty instance of the <see cref="CompanyAIFeatures" /> class.
    /// </summary>
    public static readonly CompanyAIFeatures Empty = new(false, false);

    /// <summary>
    /// Initializes a new instance of the <see cref="CompanyAIFeatures" /> class.
    /// </summary>
    /// <param name="features">The features.</param>
    public CompanyAIFeatures(AIFeaturesDTO features)
        : this(features.EnableOcrForCreditInvoice, features.EnableJobPlanGeneration)
    {
    }
}
