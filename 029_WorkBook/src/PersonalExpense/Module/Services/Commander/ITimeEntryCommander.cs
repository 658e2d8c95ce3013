using System;
using System.Threading.Tasks;

namespace WorkBook.PersonalExpense.Module.Services.Commander;
/// <summary>Provides operations for registering and managing time entries for employees.</summary>
public interface ITimeEntryCommander
{
    /// <summary>Adds a quick time entry and returns the new record ID.</summary>
    /// <param name="userId">The ID of the user performing the action.</param>
    /// <param name="employeeId">The employee ID for the time entry.</param>
    /// <param name="date">The date of the time entry.</param>
    /// <param name="jobId">The job ID.</param>
    /// <param name="taskId">The task ID (optional).</param>
    /// <param name="activityId">The activity ID (optional).</param>
    /// <returns>The ID of the inserted time record.</returns>
    int QuickTimeEntryAdd(int userId, int employeeId, DateTime date, int jobId, int? taskId, int? activityId);

    /// <summary>Fills missing info before inserting a new time registration record.</summary>
    /// <param name="userId">The user ID associated with the time registration.</param>
    /// <param name="employeeId">The employee ID to check.</param>
    /// <param name="jobId">The job ID to use in validation.</param>
    void TimeRegAddJobCheck(int userId, int employeeId, int jobId);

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
    int TimeRegAddTask(int userId, int employeeId, int jobId, int? taskId, int? activityId, DateTime date, bool? isBillable, int? tariffId, bool absenceRegistration, bool forceUseActivity, int weekStart, bool userExistingSeq = false, bool setPrices = true);

    /// <summary>Checks if the user is allowed to register time without a task.</summary>
    /// <param name="userId">The ID of the user performing the check.</param>
    /// <param name="jobId">The job ID to verify.</param>
    void TimeRegCheckAllowWithOutTask(int userId, int jobId);

    /// <summary>Updates the description of a specific time registration record in the database.</summary>
    /// <param name="userId">The ID of the user performing the update.</param>
    /// <param name="recordId">The ID of the time record to update.</param>
    /// <param name="description">The new description to set.</param>
    /// <param name="internlDescription">The internal description to set.</param>
    /// <param name="isUpdated">Indicates whether the record has been updated.</param>
    Task TimeRegUpdateDesc(int userId, int recordId, string description, string internlDescription, bool isUpdated = false);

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
    void TimeregUpdateRecord(int userId, int recordId, int sequenceNumber, int? activityId, int? taskId, decimal? registeredHours, string description, string internalDescription, bool? isBillable, int? tariffId, decimal? hoursEstimated = null);

    /// <summary>Updates the tariff ID for a specific record if the current tariff ID does not match.</summary>
    /// <param name="tariffId">The new tariff ID to set.</param>
    /// <param name="recordID">The ID of the record to update.</param>
    Task UpdateTariffId(int tariffId, int recordID);
}
