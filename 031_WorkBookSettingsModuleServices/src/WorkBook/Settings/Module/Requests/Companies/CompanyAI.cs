/*
 * Declares the request and response contracts for reading a company's AI settings. One GET route
 * returns the company's narrative and feature set. A second GET route, marked with AgentRequest,
 * returns a company's AI features together with an Id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Settings.Module.Requests.Companies;

[Route("/settings/company/{CompanyId}/ai", Verbs = "GET", Summary = "Returns all company AI settings")]
public class CompanyAISettingsRequest : IReturn<CompanyAISettingsResponse>
{
    [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Company id to get company AI settings", ParameterType = "Path", DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }
}

public record CompanyAISettingsResponse(CompanyNarrative Narrative, CompanyAIFeatures Features);

public record CompanyNarrative(string Description, string Audience, string CountriesOfOperation, string BusinessScale, string CommunicationTone)
{
    /// <summary>
    /// A single shared instance whose five text fields are all empty; because this is a record, any
    /// narrative with equal values compares equal to it.
    /// </summary>
    public static readonly CompanyNarrative Empty = new(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
}

[AgentRequest]
[Route("/settings/company/{CompanyId}/ai/enabled", Verbs = "GET")]
public class CompanyAIFeatureEnabledRequest : IReturn<CompanyAIFeatureEnabledResponse>
{
    [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Company id to check feature status", ParameterType = "Path", DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }
}

public class CompanyAIFeatureEnabledResponse
{
    public int Id { get; set; }
    public CompanyAIFeatures Features { get; set; }
}
