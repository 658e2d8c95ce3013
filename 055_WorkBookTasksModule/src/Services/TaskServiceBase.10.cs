using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Validators; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tasks.Logic;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Module.Services;

public abstract partial class TaskServiceBase : WorkBookService
{
    public async Task calculateEnd(int start)
    {
        var taskLinks = await Db.SelectAsync<TaskLink>(x => x.Origin == start);

        var existingSources = new Dictionary<int, TaskLink>();
        foreach (var tl in taskLinks)
        {
            // Only the first link per source is kept, so later links from the same source are left
            // out of the loop check.
            if (!existingSources.ContainsKey(tl.Source))
                existingSources.Add(tl.Source, tl);
        }

        var firstTaskLink = taskLinks.FirstOrDefault(x => x.Source == start);
        // The loop check starts only from the start task's own outgoing link.
        if (firstTaskLink != null && isLinkLooped(firstTaskLink, existingSources, new List<TaskLink>()))
            throw new WorkBookMessageException(GetMessage(MessageEnum.EXCEPTION_65708), MessageEnum.EXCEPTION_65708);

        var q = Db.From<Shared.ServiceModel.DTO.Task.Task>()
            .Select(x => new { x.Id, x.StartDate, x.EndDate, x.WorkDays, x.AllowUseOffDay });

        var taskIds = taskLinks.Select(x => x.Target).ToList();
        // The start task is added so its own dates load even when it has no links.
        taskIds.Add(start);
        
        q.WBIn(x => x.Id, taskIds);

        var tasks = (await Db.WBSelectAsync(q)).ToDictionary(x => x.Id, y => y);
        // If the start task is not found, nothing is moved.
        if (!tasks.ContainsKey(start))
            return;
        
        var t = tasks[start];
        
        // Holiday and weekend data is loaded for every task in the chain before any dates are
        // recalculated.
        GetReused<TaskHolidayWeekendInfoProvider>()?.AddTasks(taskIds);

        Func<Shared.ServiceModel.DTO.Task.Task, Task>? tmp = null;
        // The lambda is declared as null first so it can call itself; it walks depth first,
        // updating each target before the targets linked from it.
        tmp = async cj =>
        {
            foreach (var taskLink in taskLinks.Where(x => x.Source == cj.Id))
            {
                if (tasks.ContainsKey(taskLink.Target))
                {
                    var planTask = tasks[taskLink.Target];
                    tasksToUpdate.Add(await updateTask(planTask));
                    await tmp(planTask);
                }
            }
        };

        await tmp(t);
    }

    public async ValueTask validateTree(List<TaskLink> items)
    {
        // validate that no loop exists in the change
        var sources = items.Select(x => x.Source);
        var targets = items.Select(x => x.Target).ToList();
        // Roots are sources that never appear as a target; for links 1→2 and 2→3 the only root is
        // 1.
        var roots = sources.Except(targets).ToList();

        var taskIdsWithError = new List<int>();

        var updateItems = new List<TaskLink>();

        TaskLink? err = null;
        TaskLink? root = null;
        Action<TaskLink> findChildsFunc = null;
        Action<TaskLink> findParentFunc = null;
        findParentFunc = t =>
        {
            err = null;
            if (!taskidsSeen.Contains(t.Source))
            {
                taskidsSeen.Add(t.Source);

                var s = items.FirstOrDefault(x => x != null && x.Target == t.Source);

                if (s != null)
                {
                    root = s;
                    findParentFunc(s);
                }
            }
            else
            {
                taskIdsWithError.Add(t.Source);
                err = t;
            }
        };

        findChildsFunc = t =>
        {
            if (!taskidsSeen.Contains(t.Target))
            {
                taskidsSeen.Add(t.Target);

                foreach (var r in items.Where(x => x.Source == t.Target))
                {
                    r.Origin = root.Origin;
                    updateItems.Add(r);
                    findChildsFunc(r);
                }
            }
            else
            {
                // A target reached a second time is recorded as an error, so the final check fails
                // on a loop or a task with two parents.
                taskIdsWithError.Add(t.Target);
            }
        };

        taskIdsWithError.Count().ShouldBe(0);

        roots.ForEach(t =>
        {
            var r = items.FirstOrDefault(x => x.Source == t);
            if (r != null)
                findChildsFunc(r);
        });
            
        taskIdsWithError.Count().ShouldBe(0);
    }

    public async ValueTask recalculatePlanningResources(int id, List<int> resourcesOnTask)
    {
        // The capacity plan for the given employees is fetched through an in-process GET request.
        recalcPlanningResources =
            (await ResolveAsync<Dictionary<int, int>>(
                    new CapacityPlanResponsibleInternalRequest { EmployeeIds = resourcesOnTask },
                    method: "GET"));
    }
}
