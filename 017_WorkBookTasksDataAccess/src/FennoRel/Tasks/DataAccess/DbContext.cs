/*
 * Reads and writes Scrum sprint rows and their tasks through the OrmLite connection supplied by
 * IDbConnector. A new sprint is built by copying a ScrumSprintInsertItem field by field into a
 * ScrumSprint, and the insert returns the generated id. Tasks are moved in bulk: every task whose
 * ScrumSprintId equals the source sprint is pointed at the target sprint and stamped with the
 * acting user and the current UTC time. One variant also sets a new progress status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess.DTO;
using WorkBook.Shared.DataAccess.Extensions;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.DataAccess;

/// <summary>
/// Input for CreateScrumSprint. The responsible, team and configuration ids may be null to leave
/// them unset.
/// </summary>
public class ScrumSprintInsertItem
{
    public string Title { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public int? ResponsibleId { get; set; }
    public int? TeamId { get; set; }
    public int? ScrumSprintConfigurationId { get; set; }
}

public class ScrumDbContext(IDbConnector dbConnector) : IScrumDbContext
{
    private WorkBookService _fennoRelService;

    private readonly IDbConnector _dbConnector = dbConnector;

    public async Task<ScrumSprint> LoadScrumSprint(int id)
    {
        // OrmLite returns null when no sprint has this id, so callers must handle a missing row.
        return await _dbConnector.Db.SingleByIdAsync<ScrumSprint>(id);
    }

    public async Task<int> CreateScrumSprint(ScrumSprintInsertItem newSprint)
    {
        var scrumSprintObj = new ScrumSprint()
        {
            Title = newSprint.Title,
            StartDate = newSprint.StartDate,
            EndDate = newSprint.EndDate,
            ResponsibleId = newSprint.ResponsibleId,
            TeamId = newSprint.TeamId,
            ScrumSprintConfigurationId = newSprint.ScrumSprintConfigurationId
        };

        // Passing true makes OrmLite return the generated identity, which comes back as a long and
        // is narrowed to int.
        return (int)await _dbConnector.Db.InsertAsync(scrumSprintObj, true);
    }

    public async Task<IReadOnlyList<Task>> GetTasksByScrumSprintId(int scrumSprintId)
    {
        var sql = _dbConnector.Db.From<Task>();
        sql.Where(x => x.ScrumSprintId == scrumSprintId);

        return await _dbConnector.Db.SelectAsync(sql);
    }

    public async Task<bool> UpdateTasksScrumSprint(MoveTaskSprintDTO dto)
    {
        var sql = _dbConnector.Db.From<Task>();
        sql.Where(x => x.ScrumSprintId == dto.SourceSprintId);

        var updateTask = new Task()
        {
            ScrumSprintId = dto.TargetSprintId,
            UpdateEmployeeId = dto.UserId,
            UpdateDate = DateTime.UtcNow,
        };

        // Only the three listed columns are written, and the other fields of updateTask are not
        // sent. The filter matches every task in the source sprint, so one call moves them all.
        var updatedRows = await _dbConnector.Db.WBUpdateOnlyAsync(updateTask,
            x => new { x.ScrumSprintId, x.UpdateEmployeeId, x.UpdateDate }, sql, false);

        // Zero rows means the source sprint held no tasks, and this is reported as false rather
        // than as an error.
        if (updatedRows == 0)
            return false;

        return true;
    }

    public async Task<bool> UpdateTasksScrumSprintAndProgressStatus(MoveTaskSprintDTO dto)
    {
        var sql = _dbConnector.Db.From<Task>();
        sql.Where(x => x.ScrumSprintId == dto.SourceSprintId);

        var updateTask = new Task()
        {
            ScrumSprintId = dto.TargetSprintId,
            TaskProgressId = dto.TaskProgressStatusId,
            UpdateEmployeeId = dto.UserId,
            UpdateDate = DateTime.UtcNow,
        };

        // This is the same bulk move as UpdateTasksScrumSprint, but TaskProgressId is also
        // written, so every moved task gets the same progress status.
        var updatedRows = await _dbConnector.Db.WBUpdateOnlyAsync(updateTask,
            x => new { x.ScrumSprintId, x.TaskProgressId, x.UpdateEmployeeId, x.UpdateDate }, sql, false);

        if (updatedRows == 0)
            return false;

        return true;
    }

    public async Task<bool> ScrumSprintExists(int scrumSprintId)
    {
        var sql = _dbConnector.Db.From<ScrumSprint>().Where(x => x.Id == scrumSprintId);

        if (!await ServiceStackHacks.ExistsAsync(_dbConnector.Db, sql))
            return false;
        
        return true;
    }
}
