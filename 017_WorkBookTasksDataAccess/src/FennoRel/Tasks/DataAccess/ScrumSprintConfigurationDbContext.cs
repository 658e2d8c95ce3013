/*
 * Manages Scrum sprint configuration rows over an OrmLite connection from IDbConnector: listing,
 * lookup by id, insert, delete, and existence checks on id, name and the default flag. It also
 * works on sprint rows. It can clear their configuration reference and test whether a
 * configuration is still used by a sprint that has not ended by a given date. Names and the
 * default flag are not checked for uniqueness here, and ResetAllConfigurationsToNonDefault clears
 * the flag on every row that has it.
 */
using System;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.DataAccess;

public class ScrumSprintConfigurationDbContext(IDbConnector dbConnector) : IScrumSprintConfigurationDbContext
{
    private readonly IDbConnector _dbConnector = dbConnector;

    public async Task<List<ScrumSprintConfiguration>> GetAll()
    {
        var p = _dbConnector.Db.From<ScrumSprintConfiguration>();
        var result = await _dbConnector.Db.SelectAsync(p);
        return [.. result];
    }

    public async Task<List<string>> GetAllConfigurationNames()
    {
        var q = _dbConnector.Db.From<ScrumSprintConfiguration>()
            .Select(x => x.Name);

        // The query selects only the Name column, so the result is a flat list of strings, one per
        // configuration row.
        var names = await _dbConnector.Db.SelectAsync<string>(q);
        return [.. names];
    }

    public async Task<ScrumSprintConfiguration> GetById(int configurationId)
    {
        return await _dbConnector.Db.SingleByIdAsync<ScrumSprintConfiguration>(configurationId);
    }

    public async Task<int> Insert(string name, bool isDefaultConfig)
    {
        var obj = new ScrumSprintConfiguration()
        {
            Name = name,
            Default = isDefaultConfig
        };

        // Returns the generated identity, narrowed from long to int.
        return (int)await _dbConnector.Db.InsertAsync(obj, true);
    }

    public async Task<List<int>> UnassignConfigurationInScrumSprints(int configurationId)
    {
        var q = _dbConnector.Db
            .From<ScrumSprint>()
            .Select(x => x.Id)
            .Where(x => x.ScrumSprintConfigurationId == configurationId);

        // The ids are read first, using a copy of the query. After the update sets the reference
        // to null, the same filter would match no rows.
        List<int> sprintIds = [.. (await _dbConnector.Db.SelectAsync<int>(q.Clone()))];

        // Only ScrumSprintConfigurationId is written, set to null for every sprint that used this
        // configuration.
        await _dbConnector.Db.WBUpdateOnlyAsync(new ScrumSprint() { ScrumSprintConfigurationId = null }, x => new { x.ScrumSprintConfigurationId }, q, false);

        return sprintIds;
    }

    public async Task Delete(int configurationId)
    {
        // Sprints that still reference the configuration are not changed here.
        // UnassignConfigurationInScrumSprints clears those references.
        await _dbConnector.Db.DeleteByIdAsync<ScrumSprintConfiguration>(configurationId);
    }

    public async Task<bool> ScrumSprintConfigurationExists(int configurationId)
    {
        return await _dbConnector.Db.ExistsAsync<ScrumSprintConfiguration>(x => x.Id == configurationId);
    }

    public async Task<bool> ScrumSprintConfigurationNameExists(string name)
    {
        return await _dbConnector.Db.ExistsAsync<ScrumSprintConfiguration>(x => x.Name == name);
    }

    public async Task<bool> ScrumSprintDefaultConfigurationExists()
    {
        return await _dbConnector.Db.ExistsAsync<ScrumSprintConfiguration>(x => x.Default == true);
    }

    public async Task<bool> ConfigurationAssignedToAnActiveScrumSprint(int configurationId, DateTime endDate)
    {
        // A sprint counts when its EndDate is on or after endDate. For example, with endDate at
        // noon today, a sprint ending tomorrow matches and one that ended yesterday does not.
        return await _dbConnector.Db.ExistsAsync<ScrumSprint>(x => x.ScrumSprintConfigurationId == configurationId && x.EndDate >= endDate);
    }

    public async Task ResetAllConfigurationsToNonDefault()
    {
        // Only rows whose Default is true are updated, and only the Default column is written.
        await _dbConnector.Db.UpdateOnlyFieldsAsync(new ScrumSprintConfiguration() { Default = false }, p => p.Default, p => p.Default == true);
    }
}
