/*
 * Data access contract for task features. It covers activities, the task matrix visualisation,
 * company workday counts and off days, booking approvers and departments, task resource capacity,
 * and choosing employees by activity, position or skill. Inputs are ids, date ranges, flags and
 * session or service objects passed by the caller. The alias on Task keeps async return types
 * apart from the imported Task DTO.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.DataAccess.DTO;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.DataAccess
{
    public interface ITaskDbContext
    {
        /// <summary>
        /// The parameter takes whole Task DTOs even though it is named taskIds.
        /// </summary>
        Task<List<Activity>> GetActivities(IEnumerable<Shared.ServiceModel.DTO.Task.Task> taskIds);

        Task<List<CompanyActivity>> GetCompanyActivities(IEnumerable<WBMultiIds> values);

        /// <summary>
        /// Takes the caller's user session, optional client, job and resource filters, and a
        /// nullable date range, plus two separate hide-until-approved flags.
        /// </summary>
        Task<List<TaskMatrix>> GetAllResourcesTaskMatrixVisualization(
            WorkBookUserSession               workBookUserSession,
            List<int>                         clientIds,
            List<int>                         jobIds,
            IEnumerable<int>                  resourceIds,
            DateTime?                         fromDate,
            DateTime?                         toDate,
            bool                              TaskBookingApprovalHideBookingsUntilApproved,
            bool                              HideBookingsUntilApproved);

        /// <summary>
        /// For each int key the result holds a named pair of iteration and workday counts in the
        /// given date span. allowUseOffDay is passed through as a flag.
        /// </summary>
        Task<Dictionary<int, (int iterations, int workdays)>> CountWorkDaysCompany
        (
            WorkBookService workBookService,
            int             companyId,
            DateTime        startDate,
            DateTime        endDate,
            bool            allowUseOffDay
        );

        Task<int> GetCompany(int planId);

        /// <summary>
        /// Each period is given as a year plus a start and end date; the result is a list of
        /// DateTime sets.
        /// </summary>
        Task<List<HashSet<DateTime>>> GetOffDaysBatched
        (
            WorkBookService service,
            List<(int year, DateTime startDate, DateTime endDate)> periods
        );
        
        Task<List<TaskResourceBookingApprover>> GetTaskResourceApprovables(TaskResourceApprovableRequests request);
        
        Task<List<Shared.ServiceModel.DTO.Core.Department>> GetTaskResourceDepartment(TaskResValidateApprovalRequest request);
        
        Task<List<int>> GetTaskResourceFilterInactiveDepartment(List<int> resourceList);

        Task<IEnumerable<TaskResourceSumCapacityVisualization>> GetTotalCapacityTaskResources(IEnumerable<int> taskResourceIds);
        Task UpdateCapacityDaysToMove(int taskId, int daysToMove);
        /// <summary>
        /// today is passed in instead of being read inside the method. Together with
        /// allowBookingsInPast and hideBookingsUntilApproved, it is part of the input the capacity
        /// result depends on.
        /// </summary>
        Task<List<TaskResourceCapacityDTO>> GetAvailableCapacityByTask(int userId, int taskId, IEnumerable<int> resourceIds, bool allowBookingsInPast, DateTime today, bool hideBookingsUntilApproved);

        Task<IReadOnlyList<int>> GetEmployeesByActivities(int activityId, IEnumerable<int> availableEmployees);

        /// <summary>
        /// With params, callers can list positions inline, such as GetEmployeesByPosition(ids, 4,
        /// 9), or pass none, which gives an empty array.
        /// </summary>
        Task<IReadOnlyList<int>> GetEmployeesByPosition(IEnumerable<int> availableEmployees,
            params                      int[] positions);

        /// <summary>
        /// Unlike GetEmployeesByPosition, skills is a plain array here, so callers must build the
        /// array themselves.
        /// </summary>
        Task<IReadOnlyCollection<ResourceSkillsMatched>> GetEmployeesBySkills(int resourceId,
            IEnumerable<int> availableEmployees, int[] skills);
    }
}
