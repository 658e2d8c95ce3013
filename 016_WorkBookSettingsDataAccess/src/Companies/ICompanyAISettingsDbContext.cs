/*
 * Reads and upserts the AI settings of a single company, which are looked up by company id.
 */
namespace WorkBook.Settings.DataAccess.Companies;

public interface ICompanyAISettingsDbContext
{
    Task<CompanyAISettingsDTO> GetAISettings(int companyId);
    Task UpsertAISettings(CompanyAISettingsDTO companyAISettingsDTO);
}
