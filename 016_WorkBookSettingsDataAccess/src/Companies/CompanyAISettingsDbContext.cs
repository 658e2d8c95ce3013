/*
 * Reads and writes a company's AI settings as a single database row keyed by company id. The
 * narrative and features are each stored as a JSON string column. GetAISettings loads the row and
 * deserializes both columns into the DTO. UpsertAISettings serializes the DTO back to JSON, looks
 * the row up first, and then either inserts or updates. The private CompanyAISettings class is the
 * row shape both methods share, so JSON written by one must stay readable by the other.
 */
using System.Text.Json;
using ServiceStack.DataAnnotations;
using static ServiceStack.OrmLite.OrmLiteReadApiAsync;
using static ServiceStack.OrmLite.OrmLiteWriteApiAsync;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Settings.DataAccess.Companies;

public class CompanyAISettingsDbContext : ICompanyAISettingsDbContext
{
    private readonly IDbConnector _dbConnector;

    public CompanyAISettingsDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    /// <summary>
    /// Retrieves all AI settings for a given company.
    /// </summary>
    public async Task<CompanyAISettingsDTO> GetAISettings(int companyId)
    {
        var settings = await _dbConnector.Db.SingleByIdAsync<CompanyAISettings>(companyId);

        // A company with no saved row still gets a complete DTO built from the Empty values, so
        // callers need no null check.
        if (settings is null)
        {
            return new CompanyAISettingsDTO
            {
                CompanyId = companyId,
                Narrative = NarrativeDTO.Empty,
                Features = AIFeaturesDTO.Empty
            };
        }

        var narrative = JsonSerializer.Deserialize<NarrativeDTO>(settings.Narrative);
        var features = JsonSerializer.Deserialize<AIFeaturesDTO>(settings.Features);

        return new CompanyAISettingsDTO
        {
            CompanyId = companyId,
            Narrative = narrative,
            Features = features
        };
    }

    /// <summary>
    /// Saves AI settings in the database
    /// </summary>
    public async Task UpsertAISettings(CompanyAISettingsDTO companyAISettingsDTO)
    {
        var serializedNarrative = JsonSerializer.Serialize(companyAISettingsDTO.Narrative);
        var serializedFeatures = JsonSerializer.Serialize(companyAISettingsDTO.Features);

        var settings = new CompanyAISettings
        {
            CompanyId = companyAISettingsDTO.CompanyId,
            Narrative = serializedNarrative,
            Features = serializedFeatures
        };

        // An existing row is overwritten in both JSON columns rather than merged with what was
        // stored.
        if (await _dbConnector.Db.SingleByIdAsync<CompanyAISettings>(companyAISettingsDTO.CompanyId) is null)
        {
            await _dbConnector.Db.InsertAsync(settings);
        }
        else
        {
            await _dbConnector.Db.UpdateAsync(settings);
        }
    }

    /// <summary>
    /// Represents the values required to save AI settings in the database.
    /// </summary>
    private class CompanyAISettings
    {
        /// <summary>
        /// Marking CompanyId as the primary key lets SingleByIdAsync find rows by company id and
        /// lets UpdateAsync target the existing row.
        /// </summary>
        [PrimaryKey]
        public int CompanyId { get; set; }
        public string? Narrative { get; set; }
        public string? Features { get; set; }
    }
}
