using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services.Validators;

/// <summary>
/// Provides validation methods for job, date, and activity inputs in time entry operations.
/// </summary>
public interface ITimeEntryValidator
{
    /// <summary>
    /// Validates the job ID, checking if it is defined and greater than -1.
    /// </summary>
    /// <param name="jobId">The job ID to validate.</param>
    void ValidateJobId(int? jobId);

    /// <summary>
    /// Validates the date and returns it as-is.
    /// </summary>
    /// <param name="date">The date to validate.</param>
    /// <returns>The validated date.</returns>
    DateTime ValidateDate(DateTime? date);

    /// <summary>
    /// Validates the activity ID, checking if it is defined and greater than -1.
    /// </summary>
    /// <param name="activityId">The activity ID to validate.</param>
    void ValidateActivity(int? activityId);

    /// <summary>
    /// Validates if time registration is allowed for the specified job, activity, task, and employee.
    /// </summary>
    /// <param name="jobId">The job ID to check.</param>
    /// <param name="activityId">The activity ID to check.</param>
    /// <param name="employeeId">The employee ID to check.</param>
    /// <param name="taskId">The task ID to check (optional).</param>
    Task ValidateIfActivityAllowsTimeRegistration(int jobId, int activityId, int employeeId, int? taskId);

    /// <summary>
    /// Validates if the activity is the default activity for the specified task.
    /// </summary>
    /// <param name="taskId">The task ID to check against.</param>
    Task ValidateTaskActivity(int? taskId);

    /// <summary>
    /// Validates if a description is required for time registration.
    /// </summary>
    /// <param name="isRegDescriptionRequired">Indicates if a description is required.</param>
    /// <param name="registeredDescription">The registered description for the time registration.</param>
    /// <param name="registeredHours">The number of hours registered.</param>
    void ValidateIfDescriptionRequired(bool isRegDescriptionRequired, string registeredDescription, decimal? registeredHours);

    /// <summary>
    /// Validates and adjusts request input fields, modifying the passed request directly.
    /// This method handles UI workarounds by fixing common attempts to register hours on values 1-7
    /// instead of the proper 1-8, setting defaults for missing ActivityId and TaskId, setting Recold
    /// and Rechdescr to empty strings when null, validating Scope (defaulting to 1 if &lt; 1), validating 
    /// EmployeeId if desktop app provides null, and setting JobId to -1 if null.
    /// </summary>
    /// <param name="request">The time registration request to validate and adjust.</param>
    /// <returns>The validated request.</returns>
    TimeRegistrationAddTaskWeek ValidateRequestInputs(TimeRegistrationAddTaskWeek request);

    /// <summary>
    /// Validates and returns the registered description, replacing line breaks with spaces.
    /// </summary>
    /// <param name="registeredDescription">The registered description to validate.</param>
    /// <returns>The validated registered description with line breaks replaced by spaces.</returns>
    string ValidateRegisteredDescription(string registeredDescription);

    /// <summary>
    /// Validates and returns the internal description, replacing line breaks with spaces.
    /// </summary>
    /// <param name="internalDescription">The internal description to validate.</param>
    /// <returns>The validated internal description with line breaks replaced by spaces.</returns>
    string ValidateInternalDescription(string internalDescription);
}
