/*
 * Declares async operations on scrum sprint configurations: listing, copying, inserting by name
 * with a default flag, patching, deleting, and resetting every configuration to non-default.
 */
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Logic;

public interface IScrumSprintConfigurationLogic
{
    Task<List<ScrumSprintConfiguration>> GetAllScrumSprintConfiguration();
    /// <summary>
    /// The source id is nullable, so a copy can be requested without naming a source configuration.
    /// </summary>
    Task<ScrumSprintConfiguration> CopyScrumSprintConfiguration(int? sourceConfigurationId);
    Task<ScrumSprintConfiguration> InsertScrumSprintConfiguration(string name, bool isDefaultConfig);
    Task<ScrumSprintConfiguration> UpdateScrumSprintConfiguration(Dictionary<string, string> patch);
    Task<bool> DeleteScrumSprintConfiguration(int configurationId);
    Task ResetAllConfigurationsToNonDefault();
}
