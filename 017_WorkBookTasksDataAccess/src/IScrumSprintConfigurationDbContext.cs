/*
 * Persistence contract for sprint configurations. It covers listing and name lookups, insert and
 * delete, existence checks, default-flag handling and checks on whether sprints use a
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.DataAccess
{
    public interface IScrumSprintConfigurationDbContext
    {
        Task<List<ScrumSprintConfiguration>> GetAll();
        Task<List<string>> GetAllConfigurationNames();
        Task<ScrumSprintConfiguration> GetById(int configurationId);
        Task<int> Insert(string name, bool isDefaultConfig);
        /// <summary>
        /// Returns a list of ints for the given configuration id, so a caller can act on them after
        /// unassigning.
        /// </summary>
        Task<List<int>> UnassignConfigurationInScrumSprints(int configurationId);
        Task Delete(int configurationId);
        Task<bool> ScrumSprintConfigurationExists(int configurationId);
        Task<bool> ScrumSprintConfigurationNameExists(string name);
        Task<bool> ScrumSprintDefaultConfigurationExists();
        /// <summary>
        /// The caller passes the date to test against as endDate, rather than the method taking the
        /// current time itself.
        /// </summary>
        Task<bool> ConfigurationAssignedToAnActiveScrumSprint(int configurationId, DateTime endDate);
        Task ResetAllConfigurationsToNonDefault();
    }
}
