using ServiceStack;
using WorkBook.RestEngine;

namespace WorkBook.Settings.Module.Requests.Companies;

/// <summary>
/// DTO for an request to update the AI settings of a Company.
/// </summary>
[Route("/settings/company/{CompanyId}/ai", Verbs = HttpVerbs.Put, Summary = "Update AI settings")]
public class CompanyAIUpdateRequest : IReturn<CompanyAISettingsResponse>
{
    /// <summary>id of the company to update</summary>
    [ApiMember(Name = "CompanyId", IsRequired = true,
        Description = "Company id to update company AI settings", ParameterType = "Path", DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }

    /// <summary>Narrative settings used in AI.</summary>
    [ApiMember(Name = "Narrative", IsRequired = false, Description = "Company narrative settings for AI")]
    public CompanyNarrative? Narrative { get; set; }

    /// <summary>AI feature settings.</summary>
    [ApiMember(Name = "Features", IsRequired = false, Description = "Company AI feature settings")]
    public CompanyAIFeatures? Features { get; set; }
}
