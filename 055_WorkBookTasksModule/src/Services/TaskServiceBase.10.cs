/*
 * Checks a set of task links for loops and copies each root link's Origin down to the links below
 * it, then loads capacity-plan data for a list of employees into shared state. validateTree walks
 * the links with recursive delegates that record visited task ids in taskidsSeen. Because that set
 * is shared, an id visited by an earlier walk counts as already seen. recalculatePlanningResources
 * resolves an internal request and keeps the returned id map in recalcPlanningResources.
 */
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
    public async ValueTask validateTree(List<TaskLink> items)
    {
        // validate that no loop exists in the change
        var sources = items.Select(x => x.Source);
        var targets = items.Select(x => x.Target).ToList();
        // A root is a source that is never a target. For links 1→2 and 2→3 the targets are [2,3],
        // so the only root is 1.
        var roots = sources.Except(targets).ToList();

        var taskIdsWithError = new List<int>();
        // With no roots but some links, every node has a parent, so the links must contain a cycle
        // and all targets are flagged.
        if (roots.Count == 0 && targets.Count > 0)
            taskIdsWithError.AddRange(targets);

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

        // Marks the link's target as seen and copies the current root's Origin to each outgoing
        // link, recursing downward. Reaching an already seen target flags it, which catches cycles
        // and nodes reached by two paths.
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
                taskIdsWithError.Add(t.Target);
            }
        };

        taskIdsWithError.Count().ShouldBe(0);

        // Each walk starts from the first link whose source is the root. root is set before the
        // walk because findChildsFunc reads root.Origin.
        roots.ForEach(t =>
        {
            var r = items.FirstOrDefault(x => x.Source == t);
            if (r != null)
            {
                root = r;
                findChildsFunc(r);
            }
        });
            
        taskIdsWithError.Count().ShouldBe(0);
    }

    public async ValueTask recalculatePlanningResources(int id, List<int> resourcesOnTask)
    {
        recalcPlanningResources =
            (await ResolveAsync<Dictionary<int, int>>(
                    new CapacityPlanResponsibleInternalRequest { EmployeeIds = resourcesOnTask },
                    method: "GET"));
    }
}
