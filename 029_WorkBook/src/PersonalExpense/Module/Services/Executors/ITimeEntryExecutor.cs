using System;
using System.Threading.Tasks;

namespace WorkBook.PersonalExpense.Module.Services.Executors;
/// <summary>
/// Provides operations for validating and managing time entries for employees.
/// </summary>
public interface ITimeEntryExecutor
{
    /// <summary>
    /// Executes the logic for adding a time entry when automatic sum is skipped, 
    /// including validation, sequence number generation, and description updates.
    /// </summary>
    /// <param name="traffic">Indicates if the operation is performed as a manager.</param>
    /// <param name="userId">The ID of the user performing the operation.</param>
    /// <param name="employeeId">The employee ID for which the time registration is being added.</param>
    /// <param name="date">The date of the time registration.</param>
    /// <param name="jobId">The job ID associated with the time registration.</param>
    /// <param name="taskId">The task ID associated with the time registration (optional).</param>
    /// <param name="activityId">The activity ID associated with the time registration (optional).</param>
    /// <param name="registeredHours">The number of hours registered (optional).</param>
    /// <param name="registeredDescription">The description for the time registration.</param>
    /// <param name="internalDescription">The internal description for the time registration.</param>
    /// <param name="tariffId">The tariff ID associated with the time registration (optional).</param>
    /// <param name="scope">The registration scope (1=Day, 2=Week, 3=Flexi).</param>
    /// <param name="weekStart">The start day-of-week number (0=Sunday, 1=Monday, etc.).</param>
    /// <param name="absenceRegistration">Indicates if this is an absence registration.</param>
    /// <param name="isBillable">Indicates if the registration is billable (optional).</param>
    /// <param name="forceUseActivity">Indicates if the activity should be forcibly used.</param>
    /// <param name="sequenceNumber">The sequence number for the time registration (optional).</param>
    /// <returns>The sequence number of the inserted or updated time registration.</returns>
    Task<int> ExecuteWhenSkipAutoSumIsFalse(bool traffic, int userId, int employeeId, DateTime date, int jobId, int? taskId, int? activityId, decimal? registeredHours, string registeredDescription, string internalDescription, int? tariffId, int scope, int weekStart, bool absenceRegistration, bool? isBillable, bool forceUseActivity, int? sequenceNumber);

    /// <summary>Validates that a task or activity exists in the time registry and creates an automatic time registration if necessary.</summary>
    /// <param name="absenceRegistration">Indicates if this is an absence registration.</param>
    /// <param name="userId">The ID of the user performing the task registration.</param>
    /// <param name="employeeId">The employee ID to check against.</param>
    /// <param name="jobId">The job ID to check against.</param>
    /// <param name="allowAddJob">Whether adding jobs is allowed at this time.</param>
    /// <param name="taskExists">Whether the task exists in the time registry.</param>
    /// <param name="taskId">The task ID (optional).</param>
    /// <param name="activityId">The activity ID (optional).</param>
    Task<int> ValidateTimeRegistryOnActivityAndTaskId(bool absenceRegistration, int userId, int employeeId, int jobId, bool allowAddJob, int taskExists, int? taskId, int? activityId);

    /// <summary>Generates a new sequence number for the time registration using the stored procedure <c>GenerateSequenceNumber</c>.</summary>
    /// <param name="userId">The ID of the current user.</param>
    /// <param name="employeeId">The employee ID to check against.</param>
    /// <param name="jobId">The job ID to use in the time registration.</param>
    /// <param name="taskId">The task ID (optional).</param>
    /// <param name="activityId">The activity ID (optional).</param>
    /// <param name="weekStart">The start day-of-week number (0=Sunday, 1=Monday, etc.).</param>
    /// <param name="tariffId">The tariff ID (optional).</param>
    /// <param name="registeredHours">The number of hours registered (optional).</param>
    /// <param name="absenceRegistration">Indicates if this is an absence registration.</param>
    /// <param name="isBillable">Whether the registration is billable (optional).</param>
    /// <param name="forceUseActivity">Whether to forcibly use the activity.</param>
    /// <param name="traffic">Indicates if the operation is performed as a manager.</param>
    /// <param name="date">The date of the time registration.</param>
    /// <param name="internalDescription">The internal description for the registration.</param>
    /// <param name="registeredDescription">The registered description for the registration.</param>
    /// <param name="sequenceNumber">The sequence number for the time registration (optional).</param>
    /// <returns>The generated sequence number.</returns>
    Task<int> GenerateSequenceNumberForNewTimeRegistration(int userId, int employeeId, int jobId, int? taskId, int? activityId, int weekStart, int? tariffId, decimal? registeredHours, bool absenceRegistration, bool? isBillable, bool forceUseActivity, bool traffic, DateTime date, string internalDescription, string registeredDescription, int? sequenceNumber);

    /// <summary>Generates a new sequence number for the time registration using the stored procedure <c>GenerateSequenceNumber</c> inside a transaction.</summary>
    /// <param name="userId">The ID of the current user.</param>
    /// <param name="employeeId">The employee ID to check against.</param>
    /// <param name="jobId">The job ID to use in the time registration.</param>
    /// <param name="taskId">The task ID (optional).</param>
    /// <param name="activityId">The activity ID (optional).</param>
    /// <param name="weekStart">The start day-of-week number (0=Sunday, 1=Monday, etc.).</param>
    /// <param name="tariffId">The tariff ID (optional).</param>
    /// <param name="registeredHours">The number of hours registered (optional).</param>
    /// <param name="absenceRegistration">Indicates if this is an absence registration.</param>
    /// <param name="isBillable">Whether the registration is billable (optional).</param>
    /// <param name="forceUseActivity">Whether to forcibly use the activity.</param>
    /// <param name="traffic">Indicates if the operation is performed as a manager.</param>
    /// <param name="date">The date of the time registration.</param>
    /// <param name="internalDescription">The internal description for the registration.</param>
    /// <param name="registeredDescription">The registered description for the registration.</param>
    /// <param name="sequenceNumber">The sequence number for the time registration (optional).</param>
    /// <returns>The generated sequence number.</returns>
    Task<int> ExecuteGenerateSequenceNumberForNewTimeRegistrationInTransaction(int userId, int employeeId, int jobId, int? taskId, int? activityId, int weekStart, int? tariffId, decimal? registeredHours, bool absenceRegistration, bool? isBillable, bool forceUseActivity, bool traffic, DateTime date, string internalDescription, string registeredDescription, int? sequenceNumber);

    /// <summary>Gets the activity ID based on the provided task ID and job ID. Throws an exception if conditions are not met.</summary>
    /// <param name="taskId">The ID of the task to retrieve the activity for, or <c>null</c> if no task is associated.</param>
    /// <param name="jobId">The ID of the job to which the task or activity belongs.</param>
    /// <param name="employeeId">The ID of the employee to check permissions against.</param>
    Task<int> GetActivityId(int? taskId, int jobId, int employeeId);

    /// <summary>Revokes a day registration if there are no other kinds of registrations.</summary>
    /// <param name="employeeId">The ID of the employee for which to revoke the registration.</param>
    /// <param name="date">The date for which the registration applies.</param>
    /// <param name="scope">The registration scope (1=Day, 2=Week, 3=Flexi).</param>
    Task<bool> RevokeTimeEntry(int employeeId, DateTime date, int scope);

    /// <summary>Updates internal hours based on the given record parameters.</summary>
    /// <param name="employeeId">The ID of the employee to validate and update.</param>
    /// <param name="recordId">The ID of the record to update.</param>
    /// <param name="registeredHours">The hours registered for the task.</param>
    /// <param name="isUpdated">Indicates whether the record has been updated.</param>
    /// <param name="traffic">Indicates if the operation is performed as a manager.</param>
    /// <param name="taskId">The ID of the task associated with the record.</param>
    /// <param name="jobId">The ID of the job associated with the record.</param>
    Task UpdateHoursInternal(int employeeId, int recordId, decimal? registeredHours, bool isUpdated, bool traffic, int? taskId, int jobId);

    /// <summary>Updates or adds a description if the description is the same as the one in the database or if it is a new record.</summary>
    /// <param name="userId">The ID of the user performing the operation.</param>
    /// <param name="registeredDescription">The description for the time registration.</param>
    /// <param name="internalDescription">The internal description for the time registration.</param>
    /// <param name="isRegDescriptionRequired">Indicates if a description is required for the registration.</param>
    /// <param name="recordId">The ID of the record to update, or 0 if it is a new record.</param>
    /// <param name="isUpdated">Indicates whether the record has been updated.</param>
    /// <param name="sequenceNumber">The sequence number of the record.</param>
    /// <param name="registeredHours">The number of hours registered.</param>
    Task UpdateOrAddDescriptionIfDescriptionRequired(int userId, string registeredDescription, string internalDescription, bool isRegDescriptionRequired, int recordId, bool isUpdated, int sequenceNumber, decimal? registeredHours);
}
