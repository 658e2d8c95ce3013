using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services.Queriers;

/// <summary>Provides querying and transactional capabilities for managing registry and time entries for employees.</summary>
public interface ITimeEntryQuerier
{
    /// <summary>Gets the job number for a given task.</summary>
    /// <param name="taskId">The task ID to get the job for</param>
    /// <returns>The job number, or null if no task is found</returns>
    Task<int?> GetJobIdByTaskId(int taskId);

    /// <summary>Gets the week start day for a given user.</summary>
    /// <param name="employeeId">The employee ID to get the week start for</param>
    /// <returns>The week start day (0=Sunday, 1=Monday, etc.)</returns>
    Task<int> GetWeekStart(int employeeId);

    /// <summary>Checks if the employee has daily approval enabled.</summary>
    /// <param name="employeeId">The employee ID to check</param>
    /// <param name="date">The date to check</param>
    /// <returns>True if daily approval is enabled, false otherwise</returns>
    Task<bool> CheckEmployeeDailyApproval(int employeeId, DateTime date);

    /// <summary>Gets the activity ID for a specific task and job combination.</summary>
    /// <param name="taskId">The task ID to get the activity for</param>
    /// <param name="jobId">The job ID to check the task against</param>
    /// <returns>The activity ID, or null if not found</returns>
    Task<int?> GetActivityIdFromTask(int taskId, int jobId);

    /// <summary>Gets the activity ID based on the default activity for a given employee.</summary>
    /// <param name="employeeId">The employee ID to get the activity for</param>
    /// <returns>The activity ID, or null if no default activity is set</returns>
    Task<int?> GetActivityIdFromEmployee(int employeeId);

    /// <summary>Gets the activity ID from the first company activity (where CompanyId is null).</summary>
    /// <param name="employeeId">The employee ID to get the company from</param>
    /// <returns>The activity ID, or 0 if no company activities are found</returns>
    Task<int?> GetActivityIdFromCompanyActivity(int employeeId);

    /// <summary>Checks if the specified activity allows time registration for the given job.</summary>
    /// <param name="jobId">The job ID to check</param>
    /// <param name="activityId">The activity ID to check</param>
    /// <returns>True if the activity does not allow time registration, false otherwise</returns>
    Task<bool> CheckActivityIfTimeRegistrationIsNotAllowed(int jobId, int activityId);

    /// <summary>Checks if the specified activity is the default activity for the given employee.</summary>
    /// <param name="employeeId">The employee ID to check</param>
    /// <param name="activityId">The activity ID to check</param>
    /// <returns>True if the activity is the default for the employee, false otherwise</returns>
    Task<bool> CheckDefaultEmployeeActivity(int employeeId, int activityId);

    /// <summary>Checks if the specified task allows time registration.</summary>
    /// <param name="taskId">The task ID to check</param>
    /// <returns>True if time registration is allowed, false otherwise</returns>
    Task<bool> CheckIfTaskAllowsTimeRegistration(int? taskId);

    /// <summary>Checks if the specified activity is the default activity for the given task.</summary>
    /// <param name="taskId">The task ID to check</param>
    /// <param name="activityId">The activity ID to check</param>
    /// <returns>True if the activity is the default for the task, false otherwise</returns>
    Task<bool> CheckDefaultTaskActivity(int? taskId, int activityId);

    /// <summary>Gets the activity description text for a given activity ID.</summary>
    /// <param name="activityId">The activity ID to lookup</param>
    /// <returns>The activity name or empty string if not found</returns>
    Task<string> GetActivityText(int activityId);

    /// <summary>Checks if the specified task exists in the database.</summary>
    /// <param name="taskId">The task ID to check</param>
    Task<bool> CheckTask(int taskId);

    /// <summary>Gets the job name for a given job ID.</summary>
    /// <param name="jobId">The job ID to lookup</param>
    /// <returns>The job name or empty string if not found</returns>
    Task<string> GetJobName(int jobId);

    /// <summary>Gets the task name for a given task ID.</summary>
    /// <param name="taskId">The task ID to lookup</param>
    /// <returns>The task name or empty string if not found</returns>
    Task<string> GetTaskName(int taskId);

    /// <summary>Retrieves a time entry record by its identifier.</summary>
    /// <param name="recordId">The identifier of the time entry record.</param>
    /// <returns>A <see cref="TimeRegDTO"/> object containing the time entry record data</returns>
    Task<TimeRegDTO> GetTimeEntryRecord(int recordId);

    /// <summary>Gets the record ID for a given date and sequence number.</summary>
    /// <param name="date">The date to search for, or null to search without date.</param>
    /// <param name="sequenceNumber">The sequence number to search for.</param>
    /// <returns>The record ID, or -1 if no matching record is found.</returns>
    Task<int> GetRecordId(DateTime? date, int sequenceNumber);

    /// <summary>Gets the sequence number for a given date and sequence number.</summary>
    /// <param name="date">The date to filter records (optional)</param>
    /// <param name="sequenceNumber">The sequence number to filter records (optional)</param>
    /// <param name="employeeId">The employee ID</param>
    /// <param name="jobId">The job ID</param>
    /// <param name="taskId">The task ID (optional)</param>
    /// <param name="activityId">The activity ID</param>
    /// <returns>The sequence number or null if no records found</returns>
    Task<int?> GetSequenceNumber(DateTime? date, int? sequenceNumber, int employeeId, int jobId, int? taskId, int activityId);
}
