using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services.Commander;
/// <summary>Provides operations for registering and managing time entries for employees.</summary>
public class TimeEntryCommander : ITimeEntryCommander
{
    private IDbConnector _dbConnector;

    /// <summary>Initializes a new instance of the <see cref="TimeEntryCommander"/> class with the specified database connector.</summary>
    /// <param name="dbConnector">The database connector.</param>
    /// <exception cref="ArgumentNullException">Thrown when <paramref name="dbConnector"/> is <see langword="null"/>.</exception>
    public TimeEntryCommander(IDbConnector dbConnector)
    {
        // The connector is required; a null value fails here at construction rather than at the
        // first database call.
        _dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
    }

    /// <summary>Updates the description of a specific time registration record in the database.</summary>
    /// <param name="userId">The ID of the user performing the update.</param>
    /// <param name="recordId">The ID of the time record to update.</param>
    /// <param name="description">The new description to set.</param>
    /// <param name="internlDescription">The internal description to set.</param>
    /// <param name="isUpdated">Indicates whether the record has been updated.</param>
    public async Task TimeRegUpdateDesc(int userId, int recordId, string description, string internlDescription, bool isUpdated = false)
    {
        // The procedure parameter names differ from the C# names (QuickDescr, InternalDescr); they
        // must match the procedure's parameter names exactly.
        using var cmd = _dbConnector.Db.SqlProc("TimeRegUpdateDescr", new { UserId = userId, RecordId = recordId, QuickDescr = description, IsUpdated = isUpdated, InternalDescr = internlDescription });
        await cmd.ExecuteNonQueryAsync();
    }

    /// <summary>Adds a quick time entry and returns the new record ID.</summary>
    /// <param name="userId">The ID of the user performing the action.</param>
    /// <param name="employeeId">The employee ID for the time entry.</param>
    /// <param name="date">The date of the time entry.</param>
    /// <param name="jobId">The job ID.</param>
    /// <param name="taskId">The task ID (optional).</param>
    /// <param name="activityId">The activity ID (optional).</param>
    /// <returns>The ID of the inserted time record.</returns>
    public int QuickTimeEntryAdd(int userId, int employeeId, DateTime date, int jobId, int? taskId, int? activityId)
    {
        // Null taskId or activityId values are passed through as parameters, so the procedure
        // decides how a missing task or activity is handled.
        using var cmd = _dbConnector.Db.SqlProc(
                    "QuickTimeEntryAdd",
                    new { UserId = userId, EmployeeId = employeeId, Date = date, JobId = jobId, TaskId = taskId, ActivityId = activityId }
                    );
        // RecId is seeded with -1 and read back after execution; if the procedure leaves it
        // untouched the caller receives -1, so callers should treat -1 as no record created.
        var pRecId = cmd.AddParam("RecId", -1, ParameterDirection.Output, DbType.Int32);
        cmd.ExecNonQuery();
        return (int)pRecId.Value;
    }

    /// <summary>Updates an existing time entry record with the specified details.</summary>
    /// <param name="userId">The ID of the user performing the update. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="recordId">The unique identifier of the time entry record to update. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="sequenceNumber">The sequence number of the time entry record. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="activityId">The identifier of the activity associated with the time entry. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="taskId">The identifier of the task associated with the time entry. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="registeredHours">The number of hours registered for the time entry. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="description">The description of the time entry. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="internalDescription">The internal description of the time entry. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="isBillable">Indicates whether the time entry is billable. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="tariffId">The identifier of the tariff associated with the time entry. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    /// <param name="hoursEstimated">The estimated number of worked hours. 
    /// <para>Usage of field: Not applicable</para>
    /// </param>
    public void TimeregUpdateRecord(int userId, int recordId, int sequenceNumber, int? activityId, int? taskId, decimal? registeredHours, string description, string internalDescription, bool? isBillable, int? tariffId, decimal? hoursEstimated = null)
    {
        // The anonymous object's property names become the procedure's parameter names, so
        // renaming a local or property here renames the SQL parameter and breaks the call. userId
        // is not passed to the procedure.
        using var cmd = _dbConnector.Db.SqlProc("TimeregUpdateRecord",
                                                new
                                                {
                                                    Id = recordId,
                                                    sequenceNumber,
                                                    activityId,
                                                    taskId,
                                                    registeredHours,
                                                    Description = description,
                                                    internalDescription,
                                                    isUpdated = true,
                                                    isBillable,
                                                    tariffId,
                                                    hoursEstimated,
                                                });
        cmd.ExecNonQuery();
    }

    /// <summary>Fills missing info before inserting a new time registration record.</summary>
    /// <param name="userId">The user ID associated with the time registration.</param>
    /// <param name="employeeId">The employee ID to check.</param>
    /// <param name="jobId">The job ID to use in validation.</param>
    public void TimeRegAddJobCheck(int userId, int employeeId, int jobId)
    {
        // The flags are fixed to a non-quick registration with zero hours, so this check always
        // runs as if called from the full registration path.
        using var cmd = _dbConnector.Db.SqlProc(
            "TimeRegAddJobCheck",
            new
            {
                userId,
                employeeId,
                jobId,
                isCalledFromQuickTimeRegistration = false,
                inHours = 0
            });
        cmd.ExecNonQuery();
    }

    /// <summary>Adds a new time registration task for the given employee and job.</summary>
    /// <param name="userId">The ID of the current user.</param>
    /// <param name="employeeId">The employee ID.</param>
    /// <param name="jobId">The job ID.</param>
    /// <param name="taskId">The task ID (optional).</param>
    /// <param name="activityId">The activity ID (optional).</param>
    /// <param name="date">The start date for the registration.</param>
    /// <param name="isBillable">Whether the registration is billable (optional).</param>
    /// <param name="tariffId">The tariff ID (optional).</param>
    /// <param name="absenceRegistration">Indicates whether this is an absence registration.</param>
    /// <param name="forceUseActivity">Indicates whether to force use the activity.</param>
    /// <param name="weekStart">The start day-of-week number (0=Sunday, 1=Monday, etc.).</param>
    /// <param name="userExistingSeq">Use existing sequence number (optional).</param>
    /// <param name="setPrices">Set prices (optional).</param>
    /// <returns>The sequence number of the inserted registration.</returns>
    public int TimeRegAddTask(int userId, int employeeId, int jobId, int? taskId, int? activityId, DateTime date, bool? isBillable, int? tariffId, bool absenceRegistration, bool forceUseActivity, int weekStart, bool userExistingSeq = false, bool setPrices = true)
    {
        // The week bounds are computed here rather than in the procedure, so the same date lands
        // in a different week depending on weekStart; weekStart must be a valid DayOfWeek value
        // (0-6), as the cast does not check the range.
        var startDate = date.GetFirstDayOfWeek((DayOfWeek)weekStart);
        var endDate = date.GetLastDayOfWeek(weekStart);

        using var cmd = _dbConnector.Db.SqlProc(
                                                         "TimeRegAddTask",
                                                         new
                                                         {
                                                             userId,
                                                             employeeId,
                                                             jobId,
                                                             taskId,
                                                             activityId,
                                                             startDate,
                                                             endDate,
                                                             userExistingSeq,
                                                             setPrices,
                                                             tariffId,
                                                             absenceRegistration,
                                                             isBillable,
                                                             forceUseActivity
                                                         });
        // The output parameter starts as null; the cast on return throws if the procedure finishes
        // without assigning SeqNo, so the procedure must always set it on success.
        var outputParameter = cmd.AddParam("SeqNo", null, ParameterDirection.Output, DbType.Int32);
        cmd.ExecNonQuery();

        // The value is read only after ExecNonQuery, because output parameters are filled in when
        // the command completes.
        return (int)outputParameter.Value;
    }

    /// <summary>Checks if the user is allowed to register time without a task.</summary>
    /// <param name="userId">The ID of the user performing the check.</param>
    /// <param name="jobId">The job ID to verify.</param>
    public void TimeRegCheckAllowWithOutTask(int userId, int jobId)
    {
        // Nothing is returned; a denial can only surface as an error raised by the procedure
        // during execution.
        using var cmd = _dbConnector.Db.SqlProc(
                                                    "TimeRegCheckAllowWithOutTask",
                                                    new { userId, jobId });
        cmd.ExecNonQuery();
    }

    /// <summary>Updates the tariff ID for a specific record if the current tariff ID does not match.</summary>
    /// <param name="tariffId">The new tariff ID to set.</param>
    /// <param name="recordId">The ID of the record to update.</param>
    public async Task UpdateTariffId(int tariffId, int recordId)
    {
        // Only TariffId is written; the other fields of the new DTO are ignored by the field
        // selector, so their default values never overwrite the stored row.
        await _dbConnector.Db.UpdateOnlyFieldsAsync(new TimeRegDTO 
                                                    {
                                                        TariffId = tariffId,
                                                    },
                                                    p => new { p.TariffId },
                                                    x => x.Id == recordId 
                                                    && x.TariffId != tariffId);
    }
}
