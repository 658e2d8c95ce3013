/*
 * Gives each task without a number the next number in its plan. Numbering continues from the
 * highest found in storage or among the passed tasks that already have numbers.
 */
using System.Collections.Generic;
using System.Linq;

using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Tasks.DataAccess;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Logic
{
    public class TaskNumberLogic : ITaskNumberLogic
    {
        private readonly ITaskNumberDbContext _dbContext;

        public TaskNumberLogic(ITaskNumberDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        public async System.Threading.Tasks.Task AssignTaskNumbers(List<Task> tasks)
        {
            // When every task already has a number, the method returns before any database call.
            var noTaskNumber = tasks.Where(t => t.TaskNumber == null).ToList();

            if (!noTaskNumber.Any())
            {
                return;
            }

            var planIdsWithNoTaskNumber = noTaskNumber.Select(t => t.PlanId).Distinct().ToList();

            var planIdsMaxTaskNumber = await _dbContext.GetHighestTaskNumbersByPlanIds(planIdsWithNoTaskNumber);

            var tasksPlanIdsMaxTaskNumber =
                tasks.Where(t => t.TaskNumber != null && planIdsWithNoTaskNumber.Contains(t.PlanId))
                    .Select(t => (t.PlanId, t.TaskNumber!.Value));

            // Merges stored and in-batch maxima per plan; for example, stored 7 and a batch task
            // numbered 9 in plan 4 give 9, so new tasks there get 10, 11 and so on.
            var planIdHighestTaskNumber = planIdsMaxTaskNumber.Concat(tasksPlanIdsMaxTaskNumber)
                .GroupBy(t => t.Item1)
                .ToDictionary(g => g.Key, g => g.Max(t => t.Item2));

            foreach (var task in noTaskNumber)
            {
                // A plan with no known number starts at 1. The stored maximum is raised after each
                // task so later tasks in the same plan continue the sequence.
                var highestTaskNumber = planIdHighestTaskNumber.GetValueOrDefault(task.PlanId, 0) + 1;

                task.TaskNumber = highestTaskNumber;
                planIdHighestTaskNumber[task.PlanId] = highestTaskNumber;
            }
        }
    }
}
