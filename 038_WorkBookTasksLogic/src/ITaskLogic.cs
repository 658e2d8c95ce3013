using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.Logic.CapacityGroups;
using WorkBook.Utility.Abstractions;
using Task = System.Threading.Tasks.Task;


namespace WorkBook.Tasks.Logic;

/// <summary>
/// Task operations that cover deletion, date validation, approval, booking moves and employee
/// filtering.
/// </summary>
public interface ITaskLogic
{
    /// <summary>
    /// Maps each task id to its job id.
    /// </summary>
    Task<Result<IReadOnlyDictionary<int, int>>> GetTaskJobIdsAsync(IReadOnlyCollection<int> taskIds);
    Task<List<WorkBook.Shared.ServiceModel.DTO.Task.Task>> GetTaskBillableAndAllowTimeRegistration(List<WorkBook.Shared.ServiceModel.DTO.Task.Task> tasks, Dictionary<int, int> planToJobIds, Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Job.Job> jobDictionary);
    /// <summary>
    /// A Result is returned instead of an exception; force asks for deletion despite conditions
    /// that would otherwise block it.
    /// </summary>
    Task<Result<bool>> Delete(int taskId, bool force = false);
    Task<List<TaskMatrix>> GetAllResourcesTaskMatrixVisualization(List<int> clientIds, List<int> jobIds, IEnumerable<int> resourceIds, DateTime? fromDate, DateTime? toDate, bool TaskBookingApprovalHideBookingsUntilApproved, bool HideBookingsUntilApproved);
    /// <summary>
    /// Returns the validated requests along with per-task date iteration settings, original dates,
    /// locked work days and feasibility flags, so the caller can reschedule.
    /// </summary>
    Task<(TaskInsertInternalRequest[] requestList, List<(int workDays, bool skipNonWorkDays, int stepSize, DateTime startingPoint, int deltaWorkDays, bool isPast, bool feasibility)> taskDateIterationSetting, List<(int taskId, int stageId, DateTime originalStart, DateTime originalEnd, bool instantFeasibility)>, List<int> workLockDays, List<(int, bool)> newFeasibility, WorkBook.Shared.ServiceModel.DTO.Task.Task tempTask)> GetValidatedTasksDate(WorkBookService workBookService, TaskInsertInternalRequest[] internalRequests, int defaultWorkDays, List<WorkBook.Shared.ServiceModel.DTO.Task.Task> tasks, Dictionary<int, Shared.ServiceModel.DTO.Job.Job> jobDictionary, Dictionary<int, int> planToJobIds);

    Task<List<int>> GetTaskResourceApprovableRequests(TaskResourceApprovableRequests request);
    Task<bool> TaskResourceValidateDepartment(TaskResValidateApprovalRequest request);
    /// <summary>
    /// Removes resources whose department is inactive.
    /// </summary>
    Task<List<int>> TaskResourceFilterInactiveDepartment(List<int> resourceList);

    /// Move time registration for existing tasks.
    /// <summary>
    /// Update a list of bookings for a given days, it takes the list of capacity and will update the day property, also
    /// the start date and end date of the day, to do this it adds in a calculated way, in order to get the correct days
    /// we will obtain the resource work days and add the needed days to move.
    /// </summary>
    /// <param name="bookings">Bookings to update, the list should contain all the bookings from a resource</param>
    /// <param name="daysToMove">Days to move the event, it could be positive or negative value</param>
    /// <param name="taskId">Task id of the event to move</param>
    /// <param name="moveDayDate">If should be updated the day, start date and end date</param>
    Task<List<CapacityUsed>> UpdateDaysToMove(List<CapacityUsed> bookings, int daysToMove, int taskId, bool moveDayDate = true);

    /// <summary>
    /// The today argument fixes the reference date used for availability, and the resources
    /// argument maps resource ids to names.
    /// </summary>
    Task<IReadOnlyList<TaskResourceCapacity>> GetAvailableCapacityByTask(int taskId, Dictionary<int, string> resources, DateTime today);

    /// <summary>
    /// Returns a list of employees with the given positions that:
    /// Have access to the given Job (<paramref name="jobAccessEmpls"/>)
    /// Are effectively employees in the given positions (regardless of access)
    /// </summary>
    Task<IReadOnlyList<int>> GetEmployeesByPosition(IEnumerable<int> jobAccessEmpls, params int[] positions);

    /// <summary>
    /// Given a Task's Activity and a list of employees, excludes those who dont have the Activity.
    /// If task has no activity, then return list itself.
    /// <para/>
    /// The same logic applies to the GSR Account.
    /// </summary>
    Task<IReadOnlyList<int>> GetEmployeesByActivities(int? activityId, IEnumerable<int> availableEmployees, bool isGsr = false);

    /// <summary>
    /// Fetch a collection with all the Employees that have all the skills of the Task.
    /// Only the employees in <paramref name="availableEmployees"/> are validated.
    /// </summary>
    Task<IReadOnlyCollection<ResourceSkillsMatched>> GetEmployeesBySkills(
        int resourceId,
        IEnumerable<int> availableEmployees,
        params int[] skills);
}
