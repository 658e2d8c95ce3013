/*
 * Carries two AI feature switches for a company, and Empty has both switches off.
 */
using System.Collections.Immutable;

namespace WorkBook.Settings.DataAccess.Companies;

public record AIFeaturesDTO(bool EnableOcrForCreditInvoice, bool EnableJobPlanGeneration)
{
    public static readonly AIFeaturesDTO Empty = new(EnableOcrForCreditInvoice: false, EnableJobPlanGeneration: false);
}
