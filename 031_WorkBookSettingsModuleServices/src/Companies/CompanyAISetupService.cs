/*
 * Serves a company's AI configuration: a feature-flag read open to any authenticated user, plus a
 * full read and an update that need role 2 and pass a settings access check first. All three
 * handlers go through one database context built in the constructor. The flag read skips the
 * database and returns both features off for sessions outside the allowed account types. The
 * update stores a complete settings record and then sends a notification carrying the company id.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess.Companies;
using WorkBook.Settings.Module.Requests.Companies;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Settings.Module.Services.Companies;

[Authenticate]
public class CompanyAISetupService : WorkBookService
{
    private readonly ICompanyAISettingsDbContext _companyAISettingsDbContext;

    public CompanyAISetupService()
    {
        // Built once per service instance from the inherited connector; every handler below reads
        // or writes through this context.
        _companyAISettingsDbContext = new CompanyAISettingsDbContext(_dbConnector);
    }

    public async Task<CompanyAIFeatureEnabledResponse?> Get(CompanyAIFeatureEnabledRequest request)
    {
        WorkBookUserSession session = await GetUserSessionAsync();
        // The pattern binds before &&, so only a non-agent session with no account type or a type
        // of 3 or above gets both features off; for example type 2 goes on to the lookup, while
        // type 3 does too only if the session is an agent.
        if (session.UserAccountType is null or >= 3 && !session.IsAgent())
        {
            return new CompanyAIFeatureEnabledResponse
            {
                Id         = request.CompanyId,
                Features = new CompanyAIFeatures(false, false)
            };
        }

        CompanyAISettingsDTO aiSettings = await _companyAISettingsDbContext.GetAISettings(request.CompanyId);

        CompanyAIFeatures    companyAiFeatures = new(aiSettings.Features);
        CompanyAIFeatureEnabledResponse response = new()
        {
            Id         = request.CompanyId,
            Features = companyAiFeatures
        };

        return response;
    }

    [RequiredRole("2")]
    public async Task<CompanyAISettingsResponse> Get(CompanyAISettingsRequest request)
    {
        // Runs before the read, so a caller who fails the access check for this company gets no
        // data loaded.
        await _settingsAccessChecker.CheckAccessToSettings(request.CompanyId, true);

        CompanyAISettingsDTO aiSettings = await _companyAISettingsDbContext.GetAISettings(request.CompanyId);

        CompanyNarrative     companyNarrative = new(aiSettings.Narrative.Description, aiSettings.Narrative.Audience, aiSettings.Narrative.CountriesOfOperation, aiSettings.Narrative.BusinessScale, aiSettings.Narrative.CommunicationTone);
        CompanyAIFeatures    companyAiFeatures = new(aiSettings.Features);
        CompanyAISettingsResponse response = new(companyNarrative, companyAiFeatures);

        return response;
    }

    [RequiredRole("2")]
    public async Task<CompanyAISettingsResponse> Put(CompanyAIUpdateRequest request)
    {
        await _settingsAccessChecker.CheckAccessToSettings(request.CompanyId, true);

        NarrativeDTO  narrative;
        AIFeaturesDTO features;
        if (request.Narrative != null)
        {
            narrative = new NarrativeDTO(
                                         request.Narrative.Description,
                                         request.Narrative.Audience,
                                         request.Narrative.CountriesOfOperation,
                                         request.Narrative.BusinessScale,
                                         request.Narrative.CommunicationTone);
        }
        else
        {
            // An omitted narrative is stored as the Empty value rather than skipped, and the
            // features below are handled the same way.
            narrative = NarrativeDTO.Empty;
        }

        if (request.Features != null)
        {
            features = new AIFeaturesDTO(request.Features.EnableOcrForCreditInvoice, request.Features.EnableJobPlanGeneration);
        }
        else
        {
            features = AIFeaturesDTO.Empty;
        }

        CompanyAISettingsDTO aiSettings = new()
        {
            CompanyId = request.CompanyId,
            Narrative = narrative,
            Features  = features
        };

        await _companyAISettingsDbContext.UpsertAISettings(aiSettings);

        // The response echoes the request, with Empty for any omitted section, instead of reading
        // back what was stored.
        CompanyNarrative  resultingNarrative  = request.Narrative ?? CompanyNarrative.Empty;
        CompanyAIFeatures resultingAIFeatures = request.Features  ?? CompanyAIFeatures.Empty;

        // Sent only after the upsert has been awaited, so a write that throws sends no
        // notification.
        SendToChannel(new CompanyAIFeaturesUpdatedNotification(request.CompanyId));

        return new CompanyAISettingsResponse(resultingNarrative, resultingAIFeatures);
    }
}
