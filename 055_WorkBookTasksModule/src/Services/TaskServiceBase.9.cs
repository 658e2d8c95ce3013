/*
 * Reacts to a patch on a task resource (TaskResDTO) by keeping the data around it in step: task
 * links, capacity bookings (CapacityUsedDTO rows reached through TaskTimeAllocationDTO), capacity
 * profiles, period dates and conversations. Entry methods read po.Patches and
 * po.GetChangedFields() to see which fields changed, then call one helper per changed field; the
 * helpers query through Db and pass further work to other services with ResolveAsync or the app
 * host's PostAsync. Several entry methods wrap their work in Task.Run and some wait a fixed delay
 * before reading po, so a caller awaiting them also waits out that delay. The profiles field is
 * filled by GetCapacityProfiles and read by RecalcPlanningResources, so the first must run before
 * the second.
 */
using System.Net.Mail;
using ServiceStack;
using ServiceStack.Host;
using System.Transactions;
using WorkBook.FinanceAdministration.Module.Services;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Resources.DataAccess.Models.Employee; (namespace held by no part)
// using WorkBook.Resources.Logic.Services; (namespace held by no part)
// using WorkBook.Shared.Constants.Links; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Suppliers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Requests.Suppliers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
using StringHelperExtensions = WorkBook.Utility.StringHelperExtensions;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Tasks.Module.Services
{
    /// <summary>
    ///     Base service for executing tasks insert/update/delete and alike "logic" based processing
    /// </summary>
    public abstract partial class TaskServiceBase : WorkBookService
    {
        /// <summary>
        /// Update task on link change, add resource links if task has resources
        /// </summary>
        /// <param name="po"></param>
        /// <returns></returns>
        private protected async Task UpdateTaskOnLinkChangeAsync(IPatchDataObject<TaskResDTO> po)
        {
            // Each patch is a tuple: Item1 is the PatchType, Item2 the name of the patched member
            // (compared in lowercase) and Item3 the patched TaskResDTO.
            foreach (var patch in po.Patches)
            {
                // Only patches on the task-resources member are handled here; patches on other
                // members pass through this loop with no effect.
                if (patch.Item2.GetLowercaseString() == "taskresources")
                {
                    // The app host is taken from the ServiceStack container so the technology
                    // request below can be posted in-process.
                    var emh = HostContext.TryResolve<WorkBookAppHost>();

                    // One request fetches technology rows for every task resource id in the patch;
                    // a null reply becomes an empty collection, so the step below then adds
                    // nothing.
                    var res = await emh.PostAsync(new TaskTaskResourceResourcesRequest
                    {
                        TaskResourceIds =  patch.Item3.TaskResources.Select(s => s.Id).ToList(),
                    }) ?? [];

                    // Each task resource gets the TechnologyName of every returned row with the
                    // same Id appended. AddRange keeps the names already in Technologies, so a
                    // resource with Id 7 and two matching rows gains two more names.
                    patch.Item3.TaskResources.ForEach(x =>
                    {
                        x.Technologies.AddRange(res.Where(y => y.Id == x.Id).Select(x => x.TechnologyName).ToList());
                    });

                    //Should we create a new task if it doesnt already exist?
                    if (patch.Item1 == PatchType.Add)
                    {
                        //Check if a task already exists, add link if it doesnt already exists.
                        var existingRows = await Db.SelectAsync<TaskLinkDTO>(x => x.TaskId == po.Current.Id);
                        // Links are inserted only when no existing link of this task has a
                        // ResourceId equal to the patched item's Id; one match is enough to skip
                        // all inserts for this patch.
                        if (existingRows.All(x => x.ResourceId != patch.Item3.Id))
                        {
                            //zet vrij generic label erin, was niet vervangbaar bleek
                            var vrijLabelEN = await Db.SingleByIdAsync<TaskLabelDTO>(NucleusTaskRelativeLabels.VrijInEN);
                            var vrijLabelDK = await Db.SingleByIdAsync<TaskLabelDTO>(NucleusTaskRelativeLabels.VrijInEN);

                            // One link row is inserted for every task resource on po.Current, not
                            // only the patched one, each typed LinkTypes.ResourceFrom.
                            foreach (var taskresource in po.Current.TaskResources)
                            {
                                // Labels are copied from the first existing link of the task; when
                                // the task has no links yet, the fallback is a one-item bracketed
                                // list such as "['Name']" built from the fetched label's Name.
                                var labels = existingRows.FirstOrDefault()?.Labels ?? $"['{vrijLabelDK.Name}']";
                                var labelsEN = existingRows.FirstOrDefault()?.LabelsEN ?? $"['{vrijLabelEN.Name}']";
                                await Db.InsertAsync(new TaskLinkDTO
                                {
                                    ResourceId = taskresource.Id,
                                    TaskId = po.Current.Id,
                                    TaskLinkTypeId = LinkTypes.ResourceFrom,
                                    ResLinkLabels = labels,
                                    ResLinkLabelsEN = labelsEN,
                                });
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the thread pool and waits 2 seconds before reading po.Current. It then sends the
        /// planning ids of the current task resources to the capacity service so the plan's
        /// employees are updated; an empty list is still sent.
        /// </summary>
        private protected Task UpdateCapacityPlanResponsibles(IPatchDataObject<TaskResDTO> po)
        {
            return Task.Run(async () =>
            {
                await Task.Delay(2000);
                // Null planning ids are dropped, so resources with PlanningId 3, null and 5 give
                // [3, 5].
                var planningIds = po.Current.TaskResources
                    .Select(x => x.PlanningId)
                    .Where(x => x.HasValue)
                    .Select(x => x!.Value)
                    .ToList();

                await ResolveAsync<GenericBoolResponse>(new CapacityUpdateEmployeesInternalRequest { PlanningIds = planningIds });
            });
        }

        #region Private helpers

        /// <summary>
        /// Update task on assigned change
        /// </summary>
        /// <param name="po"></param>
        /// <returns></returns>
        private protected Task UpdateTaskOnAssignedChangeAsync(IPatchDataObject<TaskResDTO> po, bool allowEditExternal)
        {
            // Runs all field handlers on the thread pool; the returned task completes only after
            // every awaited handler has finished, and an exception in one handler faults it.
            return Task.Run(async () =>
            {
                // Each changed field is looked up by its nameof name, so a renamed property stays
                // matched; FirstOrDefault returns null when that field did not change.
                var changedHours =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Hours));
                var changedPlanning =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Planning));

                var changeResource =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Assigned));

                var changedUnit =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Unit));

                var changedText =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Text));

                var changedBilling =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Billing));

                var changedRate =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Rate));

                // ChangedHoursStart returns a pair whose Key is matched against a task resource's
                // ResId and whose Value is tested against zero.
                var newHoursStart = po.ChangedHoursStart();

                // When that Value is nonzero and the matching resource has no StartDate, only the
                // hours handler runs and every other field handler is skipped. First throws if no
                // task resource has that ResId.
                if (newHoursStart.Value != 0
                    && po.Current.TaskResources.First(x => x.ResId == newHoursStart.Key).StartDate == null)
                {
                    await UpdateTaskResourceOnHoursChangeAsync(po, allowEditExternal);
                }
                else
                {
                    // The hours handler runs only when the changed Hours value reads "on" in
                    // lowercase.
                    if (changedHours is not null && StringHelperExtensions.GetLowercaseString(changedHours.Value) == "on")
                        await UpdateTaskResourceOnHoursChangeAsync(po, allowEditExternal);

                    // The remaining handlers run one after another in this fixed order, so a patch
                    // that changes several fields triggers each matching handler in turn.
                    if (changedPlanning is not null)
                        await UpdateTaskResourceOnPlanningChangeAsync(po, changedPlanning);

                    if (changeResource is not null)
                        await UpdateTaskResourceOnAssignedChangeAsync(po, changeResource);

                    if (changedUnit is not null)
                        await UpdateTaskResourceOnUnitChangeAsync(po, changedUnit);

                    if (changedText is not null)
                        await UpdateTaskResourceOnTextChangeAsync(po);

                    if (changedBilling is not null)
                        await UpdateTaskResourceBillingAsync(po, changedBilling);

                    if (changedRate is not null)
                        await UpdateTaskResourceRateAsync(po, changedRate);
                }
            });
        }

        /// <summary>
        /// Update capacityused on resource hours update
        /// </summary>
        /// <param name="po"></param>
        private async Task UpdateTaskResourceOnHoursChangeAsync(IPatchDataObject<TaskResDTO> po, bool allowEditExternal)
        {
            // Only patches whose member name is "tasks" in lowercase are processed; all others are
            // passed over.
            foreach (var patch in po.Patches)
            {
                if (StringHelperExtensions.GetLowercaseString(patch.Item2) == "tasks")
                {
                    var taskId = patch.Item3.Id;
                    // The assigned task resource id is read through a null-conditional, so a
                    // missing entry gives null and the booking lookup then filters on a null
                    // TaskResourceId.
                    var taskResourceId = po["assigned"]?.Id;

                    // Finds the latest booking of this task and task resource; a patch without any
                    // such booking is skipped.
                    var latestBooking = await LatestResourceAllocationBookingBelongingToTask(taskResourceId, taskId);

                    if (latestBooking is null)
                    {
                        continue;
                    }

                    //Tildel nye slots af den nye mængde timer. (slettes de gamle)
                    var hoursStart = po.ChangedHoursStart();
                    decimal newHours;

                    // When both Key and Value are nonzero, the new hours are the gap between the
                    // new StartDate and the latest booking's date. A StartDate at 08:00 after a
                    // booking at 20:00 the day before gives 43200 seconds / 3600 = 12 hours.
                    if (hoursStart is { Key: not 0, Value: not 0 })
                    {
                        //Timer + start changed in same update request,
                        //We need to take the new startdate into consideration to allow for changing the hours
                        //before this was update on response object based on hoursresponse,
                        //however we cannot get those if startdate + hours are changed in a batch
                        newHours = (decimal)((patch.Item3.TaskResources
                            .First(x => x.ResId == hoursStart.Key).StartDate - latestBooking.Date)
                            .Value.TotalSeconds / 3600);
                    }
                    else
                    {
                        // Otherwise the WorkHours of the first task resource that has an Hours
                        // object is used; First throws if none has one.
                        newHours = patch.Item3.TaskResources.First(x => x.Hours is not null)
                             .Hours
                             .WorkHours;
                    }
                    
                    //Jeg har refactored det sådan, at planninger lægger resources på et projekt via den externe controller. Efterfølgende kan planningserviceren tilføje timer og sørge for at allokere. ved at kalde CapacityLiveServiceController med POST '/Resources/CapacityLive/UsedUpdateHours'.
                    if (allowEditExternal)
                    {
                        // With allowEditExternal the capacity service recalculates from the
                        // current task resource id, with only hour stripping and GSR skipped.
                        await ResolveAsync<GenericBoolResponse>(new CapacityUsedUpdateHoursInternalRequest
                        {
                            TaskResourceIds = new List<int> { po.Current.Id },
                            AllowExternal = allowEditExternal,
                            OnlyStripHours = true,
                            SkipGSR = true,
                        });
                    }
                    else
                    {
                        // Without it, only the latest booking is passed in and is adjusted to the
                        // new total directly on po.Current.
                        await po.Current
                            .UpdateCapacityUsedHoursAsync(
                                    resources: [latestBooking],
                                    newHoursTotal: newHours,
                                    allowEditExternal: allowEditExternal,
                                    onlyStripHours: true,
                                    skipGSR: true
                                );
                    }
                }
            }
        }

        /// <summary>
        /// Returns the latest booking linked to this task and task resource, preferring one inside
        /// the task's week-widened period. Bookings on the 3rd, 10th and 17th with the 17th out of
        /// range give the 10th; if all three lie outside, the 17th is returned; with no bookings
        /// the result is null.
        /// </summary>
        private async Task<CapacityUsed?> LatestResourceAllocationBookingBelongingToTask(int? taskResourceId, int taskId)
        {
            // The allocation rows give the ids of the bookings; the hash set removes duplicate ids
            // before the next query filters on them.
            var resourceCapIds = (await Db.SelectAsync<TaskTimeAllocationDTO>(x => x.TaskId == taskId && x.TaskResourceId == taskResourceId))
                .Select(x => x.ResourceAllocationId)
                .ToHashSet();

            var resourceCapacitiesUsed = (await Db.SelectAsync<CapacityUsedDTO>(x => resourceCapIds.Contains(x.Id)))
                .Select(x => x.ConvertTo<CapacityUsed>())
                .ToList();

            // Ids of this task's bookings that fall outside the task period, used to rank in-range
            // bookings first.
            var bookingsOutsideTaskRange = await CapacityBookingsOutsideTasksPeriodBound(taskId);

            var latestBooking = resourceCapacitiesUsed
                .Where(x => !bookingsOutsideTaskRange.Contains(x.Id))
                .MaxBy(x => x.Date);


            // Falls back to the latest out-of-range booking only when no booking lies inside the
            // range.
            if (latestBooking is null)
            {
                //fetch slet
                latestBooking = resourceCapacitiesUsed.Where(x => bookingsOutsideTaskRange.Contains(x.Id)).MaxBy(x => x.Date);
            }

            return latestBooking;
        }


        /// <summary>
        /// Update capacityprofile based on planning resource booking changes, only if changed to empty planning(free resource)
        /// </summary>
        /// <param name="po"></param>
        /// <param name="changedPlanning"></param>
        /// <returns></returns>
        private protected async Task UpdateTaskResourceOnPlanningChangeAsync(IPatchDataObject<TaskResDTO> po, FieldChange<object?> changedPlanning)
        {
            // The two lists grow together, one entry per matched profile, and are passed to
            // RecalcPlanningResources at the end.
            var capacityProfileIds = new List<int>();
            var resourcesIdsForProfiles = new List<int>();

            // Loads profiles for the current resource once; the returned list is the same list
            // stored in the profiles field, so the edits below are visible to
            // RecalcPlanningResources.
            var profiles = await GetCapacityProfiles([po.Current.ResId]);

            // Patches without task resources are skipped.
            foreach (var patch in po.Patches.Where(x => x.Item3.TaskResources.Count > 0))
            {
                // Only the first employee of the current resource is used to match a profile.
                var employees = await Db.SelectAsync<EmployeeDTO>(x => x.ResourceId == po.Current.ResId);

                //save changed planning prior to updating resources in order not to retrieve unvalid bookings from profiles
                await po
                    .UpdatePlanningOnResourcesAsync(patch.Item3.TaskResources
                        .Select(s => s.Id)
                        .ToList());

                foreach (var patchTaskResource in patch.Item3.TaskResources)
                {
                    // A profile matches only if its employee is that first employee and its
                    // resource equals both the patched resource's ResId and the current ResId;
                    // when those two ids differ, nothing matches.
                    var profile = profiles
                        .FirstOrDefault(x =>
                            x.EmployeeId == employees.FirstOrDefault()?.Id
                            && x.Resource.Id == patchTaskResource.ResId
                            && x.Resource.Id == po.Current.ResId);

                    if (profile is null || profile.CapacityUseds is null || profile.CapacityUseds.Count == 0) continue; //no resource, or booking exist for taskresource

                    // Loads the allocation rows linking this task and task resource to bookings.
                    var taskCapacityUseds = await Db.SelectAsync<TaskTimeAllocationDTO>(x => x.TaskId == patch.Item3.Id && x.TaskResourceId == patchTaskResource.Id);

                    // The profile's bookings are narrowed to those linked to this task resource,
                    // changing the shared profile object in place.
                    profile.CapacityUseds = [.. profile.CapacityUseds.Where(x => taskCapacityUseds.Select(s => s.ResourceAllocationId).Contains(x.Id))];

                    capacityProfileIds.Add(profile.Id);
                    // ResId is expected to be set here; a null ResId would throw.
                    resourcesIdsForProfiles.Add(po.Current.ResId!.Value);
                }
            }

            // Runs even when no profile matched, with empty lists.
            await RecalcPlanningResources(resourcesIdsForProfiles, capacityProfileIds);
        }

        #region Recalculate planning resource

        /// <summary>
        /// Holds the profiles of the last GetCapacityProfiles call on this service instance; each
        /// call replaces it.
        /// </summary>
        private List<CapacityProfile> profiles = [];

        /// <summary>
        /// Every id passed in must be non-null, since each is unwrapped with Value.
        /// </summary>
        private async Task<List<CapacityProfile>> GetCapacityProfiles(List<int?> resourceIdsForProfiles)
        {
            var resourcesIdsForProfiles = resourceIdsForProfiles
                .Select(x => x!.Value)
                .ToList();

            // Only active profiles of the given resources are selected by id.
            var capacityProfileIds =
                (await Db.SelectAsync<CapacityProfileDTO>(p => p.Active && resourcesIdsForProfiles.Contains(p.ResourceId)))
                .Select(x => x.Id)
                .ToList();

            // The result is stored in the field before being returned, so callers and
            // RecalcPlanningResources share one list.
            profiles = await ResolveAsync<List<CapacityProfile>>(new CapacityProfilesInternalRequest()
            {
                ResourceIds = resourcesIdsForProfiles,
                Ids = capacityProfileIds,
                AlwaysReturnProfile = true
            });

            return profiles;
        }

        /// <summary>
        /// Update capacityprofile / recalculate to set GSR properly
        /// </summary>
        /// <param name="resourcesIdsForProfiles"></param>
        /// <param name="capacityProfileIds"></param>
        /// <returns></returns>
        private async Task RecalcPlanningResources(List<int> resourcesIdsForProfiles, List<int> capacityProfileIds)
        {
            // Collects the resource ids of all bookings held by the stored profiles; profiles
            // without bookings add nothing.
            var resourcesAffected =
                profiles
                    .Where(x => x.CapacityUseds is not null && x.CapacityUseds.Count != 0)
                    .SelectMany(x => x!.CapacityUseds!.Select(s => s.Resource.Id))
                    .ToHashSet();

            // Only ids from the passed list that appear among those resources are sent, duplicates
            // kept: a list [4, 4, 9] with affected resources {4} sends [4, 4].
            var recalcPlanningResources = await
                ResolveAsync<Dictionary<int, int>>(new CapacityPlanResponsibleInternalRequest()
                {
                    EmployeeIds = resourcesIdsForProfiles.Where(x => resourcesAffected.Contains(x)).ToList(),
                });
        }

        #endregion

        /// <summary>
        /// Returns the ids of this task's bookings whose allocation date lies outside the task
        /// period after it is widened to whole weeks.
        /// </summary>
        private async Task<HashSet<int>> CapacityBookingsOutsideTasksPeriodBound(int taskId)
        {
            (DateTime? minDate, DateTime? maxDate) = await Db
                .SingleAsync<(DateTime? PeriodFrom, DateTime? PeriodTo)>(Db.From<TaskDTO>()
                .Where(x => x.Id == taskId)
                .Select(x => new { x.PeriodFrom, x.PeriodTo }));

            // The period start is moved back with StartOfWeek and the end forward with EndOfWeek,
            // both with Monday as the week's first day; a null bound is left null.
            if (minDate is not null)
                minDate = minDate.Value.StartOfWeek(DayOfWeek.Monday);
            if (maxDate is not null)
                maxDate = maxDate.Value.EndOfWeek(DayOfWeek.Monday);

            // Bookings are joined to their allocation rows so the date test uses
            // TaskTimeAllocationDTO.Date, and only booking ids are returned.
            return (await Db
            .SelectAsync<CapacityUsedDTO>(
                Db.From<CapacityUsedDTO>()
                .Join<TaskTimeAllocationDTO>((cu, ta) => cu.Id == ta.ResourceAllocationId)
                .Where<TaskTimeAllocationDTO>(x => x.TaskId == taskId && (x.Date > maxDate || x.Date < minDate))
                .Select(x => x.Id)))
            .Select(x => x.Id)
            .ToHashSet();
        }

        /// <summary>
        /// Create a conversation when a new person is assigned or notes is changed
        /// </summary>
        /// <param name="po"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        private protected Task UpdateTaskOnAssignedChangeCreateConversationAsync(IPatchDataObject<TaskResDTO> po)
        {
            // Exceptions thrown inside Task.Run, including the ArgumentNullExceptions below,
            // surface through the returned task, not at the call.
            return Task.Run(async () =>
            {
                var changeResource =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Assigned));

                var changeNotes =
                    po.GetChangedFields().FirstOrDefault(x => x.Name == nameof(TaskResDTO.Note));

                //Has properties that should be set when a new person is assigned, or notes are changed
                if (changeResource is not null || changeNotes is not null)
                {
                    // A conversation needs at least one task resource, an assigned name and a
                    // note; only the first task resource is read.
                    if (po.Current.TaskResources.Count == 0)
                        throw new ArgumentNullException(paramName: "taskResources");

                    if (String.IsNullOrWhiteSpace(po.Current.TaskResources.First().Assigned.Name))
                        throw new ArgumentNullException(paramName: "assigned");

                    var notes = po.Current.TaskResources.First().Note;

                    if (String.IsNullOrWhiteSpace(notes))
                        throw new ArgumentNullException(paramName: "notes");

                    //Create a new conversation and mail derived
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationInsertRequest
                    {
                        Note = notes,
                        Assigned = po.Current.TaskResources.First().Assigned,
                        TaskId = po.Current.Id,
                        PriorityId = 42, //Normal
                    });

                    // The app host is resolved here to post the email request in-process.
                    var emh = HostContext.TryResolve<WorkBookAppHost>();

                    // The email request is started and discarded without await, so the method can
                    // complete before it runs and its failure does not reach the caller.
                    _ = emh.PostAsync(new ConversationEmailResourceRequest()
                    {
                        Id = conversation.Id
                    });
                }
            });
        }



        /// <summary>
        /// Update capacity bookings when the unit of the task resource is changed to hours
        /// </summary>
        /// <param name="po"></param>
        /// <param name="changedUnit"></param>
        /// <returns></returns>
        private async Task UpdateTaskResourceOnUnitChangeAsync(IPatchDataObject<TaskResDTO> po, FieldChange<object?> changedUnit)
        {
            // The new unit must be a boxed int or null, or the cast throws.
            var changedUnitNewValue = (int?)changedUnit.Value;
            if (changedUnitNewValue != 110) return; //Only do something if unit changed to timer/hours

            foreach (var patch in po.Patches.Where(x =>
                         x.Item2.GetLowercaseString() == "tasks" &&
                         x.Item3.TaskResources.Count > 0))
            {
                // This return ends the whole method, not just the current patch, when ChangedType
                // is not a TaskDTO.
                var task = po.ChangedType as TaskDTO;
                if (task is null) return;

                var taskId = patch.Item3.Id;
                // The assigned entry is expected to exist, so its Id is read with a null-forgiving
                // operator.
                var taskResourceId = po["assigned"]!.Id;
                var hours = patch.Item3.TaskResources.First().Hours;

                var taskTimeAllocations = await Db.SelectAsync<TaskTimeAllocationDTO>(x =>
                    x.TaskId == taskId && x.TaskResourceId == taskResourceId);

                // Booking ids are ordered by allocation date before being passed on.
                var resourceAllocationIds = taskTimeAllocations.OrderBy(x => x.Date).Select(x => x.ResourceAllocationId)
                    .ToList();
                // No linked bookings ends the whole method, so later patches are skipped too.
                if (resourceAllocationIds.Count == 0) return;

                //cron jobs, extra notifications
                var emh = HostContext.TryResolve<WorkBookAppHost>();

                // Started and not awaited, so the unit update below does not wait for it.
                _ = emh.PostAsync(new TaskChangeFunkyBusinessLogicHandlerRequest
                {
                    TaskId = taskId,
                    TaskResourceId = taskResourceId,
                    HoursMultiplier = 1,
                    ChangedUnit = true,
                });

                // All linked bookings get the new unit in date order.
                await po.Current
                    .UpdateCapacityUsedUnitAsync(resourceAllocationIds, 110);
                    //Ellers vil den ikke opdage at current værdien skal opdateres
 
                var changedUnitLabel = (DbModelServiceMapping.UnitType?)(int?)changedUnit.Value;
                // The enum name of the new unit is written back to po; an int not defined in the
                // enum gives its number as text.
                po.Changes(c => c.Unit, changedUnitLabel?.ToString());
            }
        }

        /// <summary>
        /// Update capacity bookings text when the task resource text changes
        /// </summary>
        /// <param name="po"></param>
        /// <returns></returns>
        private async Task UpdateTaskResourceOnTextChangeAsync(IPatchDataObject<TaskResDTO> po)
        {
            // Same patch filter as the unit handler, but with no check for an empty booking list
            // before the update.
            foreach (var patch in po.Patches.Where(x =>
                         x.Item2.GetLowercaseString() == "tasks" &&
                         x.Item3.TaskResources.Count > 0))
            {
                var task = po.ChangedType as TaskDTO;
                if (task is null) return;

                var taskId = patch.Item3.Id;
                // po["assigned"] is read without a null check here.
                var taskResourceId = po["assigned"].Id;


                var taskTimeAllocations = await Db.SelectAsync<TaskTimeAllocationDTO>(x =>
                    x.TaskId == taskId && x.TaskResourceId == taskResourceId);

                var resourceAllocationIds = taskTimeAllocations.OrderBy(x => x.Date).Select(x => x.ResourceAllocationId)
                    .ToList();

                await po.Current
                    .UpdateCapacityUsedText(resourceAllocationIds);
            }
        }

        /// <summary>
        /// Waits 3 seconds before reading po, then sets billing on all of this task resource's
        /// bookings; a null new value is written as 0.
        /// </summary>
        public Task UpdateTaskResourceBillingAsync(IPatchDataObject<TaskResDTO> po, FieldChange<object?> changedBilling)
        {
            return Task.Run(async () =>
            {
                await Task.Delay(3000); //workaround patch race condition

                //Only do something if billing value changed, to our Purchase adjacent service.
                var changedBillingNewValue = (int?)changedBilling.Value;

                // Only "tasks" patches with task resources are handled, and a ChangedType other
                // than TaskDTO or an empty booking list ends the method.
                foreach (var patch in po.Patches.Where(x =>
                             x.Item2.GetLowercaseString() == "tasks" &&
                             x.Item3.TaskResources.Count > 0))
                {
                    var task = po.ChangedType as TaskDTO;
                    if (task is null) return;

                    var taskId = patch.Item3.Id;
                    var taskResourceId = po["assigned"].Id;

                    var taskTimeAllocations = await Db.SelectAsync<TaskTimeAllocationDTO>(x =>
                        x.TaskId == taskId && x.TaskResourceId == taskResourceId);

                    var resourceAllocationIds = taskTimeAllocations.OrderBy(x => x.Date).Select(x => x.ResourceAllocationId)
                        .ToList();

                    if (resourceAllocationIds.Count == 0) return;

                    await po.Current
                        .UpdateCapacityUsedBillingAsync(resourceAllocationIds, changedBillingNewValue ?? 0);

                    //Format entry into CapacityUsedDTO.Billing => Billing format,
                    //This is different from CapacityUil toBilling method which is tailored for cron jobs
                    var changedStateLabel = (DbModelServiceMapping.TaskResourceBillingState?)changedBillingNewValue;
                    // The billing state's enum name is written back to po so the response shows
                    // the label rather than the number.
                    po.Changes(c => c.Billing, changedStateLabel?.ToString());
                }
            });
        }

        /// <summary>
        /// Waits 100 milliseconds, then sets the new rate on all linked bookings; a null rate is
        /// passed on as null.
        /// </summary>
        public Task UpdateTaskResourceRateAsync(IPatchDataObject<TaskResDTO> po, FieldChange<object?> changedRate)
        {
            return Task.Run(async () =>
            {
                await Task.Delay(100); //workaround patch race condition

                //Only do something if rate value changed, to our Purchase adjacent service.
                var changedRateNewValue = (int?)changedRate.Value;

                foreach (var patch in po.Patches.Where(x =>
                             x.Item2.GetLowercaseString() == "tasks" &&
                             x.Item3.TaskResources.Count > 0))
                {
                    var task = po.ChangedType as TaskDTO;
                    if (task is null) return;

                    var taskId = patch.Item3.Id;
                    var taskResourceId = po["assigned"].Id;

                    var taskTimeAllocations = await Db.SelectAsync<TaskTimeAllocationDTO>(x =>
                        x.TaskId == taskId && x.TaskResourceId == taskResourceId);

                    var resourceAllocationIds = taskTimeAllocations.OrderBy(x => x.Date).Select(x => x.ResourceAllocationId)
                        .ToList();

                    if (resourceAllocationIds.Count == 0) return;


                    await po.Current
                        .UpdateCapacityUsedRateAsync(resourceAllocationIds, changedRateNewValue);
                }
            });
        }
        #endregion

        #region curries from task service

        // NOTE: external services are coupled (time service, conversation service), however core user cronjob service functionality is not coupled on external/supplier logic.
        // Use servicestack RegisterAsync for that kind of functionality.        

        public Task UpdatePeriodOnMoveOrResizeAsync(
            IPatchDataObject<TaskResDTO> po, bool setNewPeriod)
        {
            // Loads the task's bookings for its ResId and decides the period start and end from
            // them. When neither a start date nor an hours pair changed, it trims or extends the
            // period against booked hours and may delete average bookings and capacity profiles
            // and clear dates on po. Afterwards, if a start date, the period or hours changed and
            // setNewPeriod is true, the task resource dates are updated.
            return Task.Run(async () =>
            {
                var task = po.Current;
                if (task is null) return;

                // The time is read once, so the offset used in the profile deletion below is fixed
                // for the whole run.
                var now = SystemTime.Now;

                var taskId = task.Id;
                // A task without ResId has no bookings to adjust.
                var taskResourceId = task.ResId;

                if (taskResourceId == null)
                    return;

                var taskTimeAllocations = await Db.SelectAsync<TaskTimeAllocationDTO>(x =>
                    x.TaskId == taskId && x.TaskResourceId == taskResourceId);

                var resourceAllocationIds = taskTimeAllocations
                    .OrderBy(x => x.Date)
                    .Select(x => x.ResourceAllocationId)
                    .ToList();

                if (resourceAllocationIds.Count == 0) return;

                // The bookings are loaded by id for their DurationHours and dates.
                var resourceAllocations = await Db.SelectByIdsAsync<CapacityUsedDTO>(resourceAllocationIds);

                // A default pair (Key 0, Value 0) means no hours change; a Key of 0 keeps the
                // recalculation block below open.
                var hoursStart = new KeyValuePair<int, decimal>();
                // Takes the first task resource whose Hours carries HasChanged; a null ResId gives
                // Key 0.
                if (task.TaskResources.FirstOrDefault(x => x.Hours?.HasChanged == true) is { Hours.HasChanged: true } newHoursWithHoursChangedFlag)
                {
                    var newHours = newHoursWithHoursChangedFlag.Hours.WorkHours;
                    hoursStart = new(newHoursWithHoursChangedFlag.ResId ?? 0, newHours);
                }

                // ChangedHoursStart replaces that pair when both of its parts are nonzero.
                var newHoursStart = po.ChangedHoursStart();
                var hasChangedPeriodStart = po["periodstart"].HasChanged;
                var hasChangedPeriodEnd = po["periodend"].HasChanged;
                var hasChangedPeriod = hasChangedPeriodStart || hasChangedPeriodEnd;

                if (newHoursStart is { Key: not 0, Value: not 0 })
                    hoursStart = newHoursStart;

                var deleteBookings = false;

                // Any changed field whose name contains "startdate", ignoring case, counts as a
                // start date change.
                var startDateFieldChanges = po.GetChangedFields().FirstOrDefault(x => x.Name.Contains("startdate", StringComparison.OrdinalIgnoreCase));
                // The period is only recalculated when no start date changed and no hours pair was
                // set.
                if (startDateFieldChanges is null && hoursStart.Key == 0)
                {
                    var resourceCapIds = resourceAllocations.Select(x => x.Id).ToHashSet();
                    var resourceCapacitiesUsed = resourceAllocations
                        .Select(x => x.ConvertTo<CapacityUsed>())
                        .ToList();

                    //if end moved, look from backwards 
                    if (hasChangedPeriodEnd)
                    {
                        // A booking counts as sick when its IsSick text contains "on" in
                        // lowercase; sick bookings are left out throughout.
                        var changeCuc = resourceCapacitiesUsed
                            .FirstOrDefault(x => !StringHelperExtensions.GetLowercaseString(x.IsSick).Contains("on"));

                        if (changeCuc is not null)
                        {
                            var firstChangeCucDate = changeCuc.Date;

                            var bookingsOutside = resourceCapacitiesUsed
                                .Where(x => !StringHelperExtensions.GetLowercaseString(x.IsSick).Contains("on")
                                            && x.Date >= firstChangeCucDate)
                                .ToHashSet();

                            // From the first non-sick booking's date on, bookings whose stored
                            // DurationHours is 0 are removed from the working list until one with
                            // other hours is met, which stops the loop.
                            foreach (var booking in bookingsOutside)
                            {
                                var hoursUpStream = resourceAllocations.First(x => x.Id == booking.Id).DurationHours;
                                if (hoursUpStream != 0)
                                    break;

                                resourceCapacitiesUsed.Remove(booking);
                            }
                        }
                    }

                    // Half an hour, used to offset a period boundary when it has to be derived
                    // from a booking or the opposite bound.
                    const double lowerBookingBound = 0.5;
                    var bookingsOutsideTasksPeriodBound = await CapacityBookingsOutsideTasksPeriodBound(taskId);

                    // The latest and earliest bookings below ignore sick ones and those outside
                    // the widened task period.
                    var latestBooking = resourceCapacitiesUsed
                        .Where(x => !bookingsOutsideTasksPeriodBound.Contains(x.Id)
                                    && !StringHelperExtensions.GetLowercaseString(x.IsSick).Contains("on")
                                )
                        .OrderByDescending(x => x.Date)
                        .FirstOrDefault();

                    var earliestBooking = resourceCapacitiesUsed
                        .Where(x => !bookingsOutsideTasksPeriodBound.Contains(x.Id)
                                    && !StringHelperExtensions.GetLowercaseString(x.IsSick).Contains("on")
                        )
                        .OrderBy(x => x.Date)
                        .FirstOrDefault();

                    // Without PeriodTo, the end falls at 00:30 on the latest booking's day,
                    // whatever the booking's time.
                    DateTime periodEnd = task.PeriodTo ?? latestBooking!.Date.Date.AddHours(lowerBookingBound);

                    if (hasChangedPeriodEnd)
                    {
                        // A parsable new period end is taken first, then PeriodTo, then the
                        // booking-based end.
                        periodEnd = po["periodend"].Value.ToNullableDateTime()
                            ?? task.PeriodTo ?? latestBooking!.Date.Date.AddHours(lowerBookingBound);

                        //Update startdate if tasks are moved below capacitiy 
                        if (task.StartDate > periodEnd)
                            po.Changes(s => s.StartDate, periodEnd);
                    }

                    // With no latest booking, the end becomes midnight of the earliest remaining
                    // booking's day.
                    if (latestBooking == null) //no more bookings, so we should only start the movement.
                        periodEnd = resourceCapacitiesUsed.MinBy(x => x.Date)!.Date.Date;

                    // The end is not allowed to fall before StartDate.
                    if (task.StartDate is not null)
                        periodEnd = task.StartDate > periodEnd ? task.StartDate.Value : periodEnd;

                    // Reloaded so the range test uses the current out-of-period ids.
                    bookingsOutsideTasksPeriodBound = await CapacityBookingsOutsideTasksPeriodBound(taskId);

                    // Sums the hours of bookings between PeriodFrom and the computed end that lie
                    // inside the period.
                    var hoursInRange = resourceAllocations
                        .Where(x => x.Date >= task.PeriodFrom && x.Date <= periodEnd && !bookingsOutsideTasksPeriodBound.Contains(x.Id))
                        .Sum(x => x.DurationHours) ?? 0;

                    // Without PeriodFrom the start is half an hour before PeriodTo, which must
                    // then be set.
                    DateTime periodFrom = task.PeriodFrom ?? task.PeriodTo!.Value.AddHours(-lowerBookingBound);

                    if (hasChangedPeriodStart)
                    {
                        periodFrom = po["periodstart"].Value.ToNullableDateTime()
                            ?? task.PeriodFrom ?? task.PeriodTo!.Value.AddHours(-lowerBookingBound);

                        //continue to fill capacity in until our hours are filled.
                        if (hoursInRange < task.TaskResources.First().Hours.WorkHours)
                        {
                            periodFrom = earliestBooking!.Date;
                            bookingsOutsideTasksPeriodBound = await CapacityBookingsOutsideTasksPeriodBound(taskId);

                            hoursInRange = resourceAllocations
                                .Where(x => x.Date >= periodFrom && x.Date <= periodEnd && !bookingsOutsideTasksPeriodBound.Contains(x.Id))
                                .Sum(x => x.DurationHours) ?? 0;
                        }

                        //more hours than needed
                        if (task.TaskResources.Count > 0 && hoursInRange > task.TaskResources.First().Hours?.WorkHours)
                        {
                            var excessHours = hoursInRange - task.TaskResources.First().Hours!.WorkHours;

                            while (excessHours > 0)
                            {
                                var earliestCapacity = resourceAllocations
                                    .Where(x => x.Date >= periodFrom && x.Date <= periodEnd && (x.DurationHours ?? 0) != 0)
                                    .OrderBy(x => x.Date)
                                    .FirstOrDefault();

                                // The loop also ends when no non-empty booking is left in the
                                // range.
                                if (earliestCapacity is null)
                                    break;

                                var capHours = earliestCapacity.DurationHours;

                                if (capHours <= excessHours && excessHours > 0)
                                    periodFrom = periodFrom.AddHours(capHours ?? 0);

                                excessHours -= capHours ?? 0;
                            }
                        }
                    }

                    // With no earliest booking, the start falls back to StartDate or half an hour
                    // before PeriodFrom.
                    if (earliestBooking is null)
                        periodFrom = task.StartDate ?? task.PeriodFrom!.Value.AddHours(-lowerBookingBound);

                    //Scrub capacities outside from the beggining / delete from the end backwards.
                    await CapacityBookingsOutsideTasksPeriodBound(taskId);

                    // A PeriodTo whose date lies before the start's date marks the bookings for
                    // deletion.
                    if (task.PeriodTo?.Date < periodFrom.Date)
                        deleteBookings = true;

                    // Cleanup runs when the computed start no longer matches the earliest booking
                    // or deletion was flagged.
                    if (periodFrom != earliestBooking!.Date || deleteBookings)
                    {
                        // Average bookings and profiles are removed before the stored procedure
                        // runs, so its recount sees the deletions.
                        await DeleteAverageWorkingHoursBasedOnTask(taskId);
                        // Uses the latest booking's date when the range holds hours; otherwise the
                        // start moved back by the current time of day, so a 10:00 start at 15:30
                        // gives 18:30 on the previous day.
                        await DeleteCapacityProfile(hoursInRange != 0 ? latestBooking?.Date : periodFrom - now.TimeOfDay, taskId);
                        // Runs synchronously on the connection inside the async method.
                        Db.ExecuteNonQuery("EXEC spRecalcLiveCalendar"); //Update capacity to recount of allocations
                        //Normalizer service? does not update automatically resourcecapacityused

                        if (task.PeriodTo?.Date < periodFrom.Date || task.PeriodFrom > task.PeriodTo) //Period change by end move
                        {
                            // When the range holds fewer hours than the task needs, StartDate and
                            // PeriodTo are cleared on both the task and po.
                            if (hoursInRange < task.Hours?.WorkHours)
                            {
                                po.Changes(s => s.StartDate, task.StartDate = null);
                                po.Changes(s => s.PeriodTo, task.PeriodTo = null);
                            }

                            periodFrom = (DateTime)po
                                .Changes(s => s.StartDate, task.StartDate = null);
                        }

                        // PeriodFrom is cleared when the earliest booking no longer matches the
                        // computed start.
                        if (earliestBooking.Date != periodFrom)
                            po.Changes(s => s.PeriodFrom, task.PeriodFrom = null);
                    }
                }


                //Her opdateres resourcecapacity-> resourcecapacityused-> taskTableAllocation
                //Fordi da det ikke direkte er forbundet til task. vi opdaterer derfor hvad vi skal have bort.
                if (startDateFieldChanges is { HasChanged: true, Value: not null }
                    || hasChangedPeriod
                    || hoursStart.Key != 0
                    )
                {
                    // The period dates are rewritten only when the caller asks for it through
                    // setNewPeriod.
                    if (setNewPeriod)
                    {
                        await UpdateTaskResourcePeriodDatesAsync(po, hasChangedPeriod);
                    }
                }
            });
        }

        #endregion

        /// <summary>
        /// Look up average working hours bookings conflicting with occupation on gsr/absentee/other dataoccupation
        /// </summary>
        /// <returns></returns>
        private async Task DeleteAverageWorkingHoursBasedOnTask(int taskId)
        {
            // Asks the capacity service for this task's booking ids; further work happens only
            // when there are some.
            var handlebookingres =
                await ResolveAsync<CapacityPlanBookingsResponse>(
                    new CapacityPlanBookingsRequest { TaskId = taskId });

            if (handlebookingres.BookingIds.Count != 0)
            {
                // Requests the bookings among those ids whose description matches "average" or
                // "gennemsnitlig", without an employee or date range.
                var handlebookingres2 =
                    await ResolveAsync<List<CapacityUsed>>(
                        new CapacityUsedForDateRangeRequest
                        {
                            UseEmployee = false,
                            UseDescription = true,
                            DateFirst = null,
                            DateLast = null,
                            Description = ["average", "gennemsnitlig"],
                            Ids = handlebookingres.BookingIds
                        });
            }
        }

        /// <summary>
        /// Delete / remove capacity profile on task change.
        /// </summary>
        /// <param name="to"></param>
        /// <param name="taskId"></param>
        /// <param name="pastDeletion">If we should delete capacity profiles that occupy time after our task ends</param>
        /// <returns></returns>
        private async Task DeleteCapacityProfile(DateTime? to, int taskId, bool? pastDeletion = false)
        {
            // The task's bookings are found through their allocation rows; this query picks the
            // booking that identifies the profile.
            var latestCapUsedInProfile = Db.From<CapacityUsedDTO>()
                .Join<TaskTimeAllocationDTO>((cu, ta) => cu.Id == ta.ResourceAllocationId)
                .And<TaskTimeAllocationDTO>(ta => ta.TaskId == taskId);

            var query = Db.From<CapacityUsedDTO>();
            SqlExpression<CapacityUsedDTO>? inner = null;

            // Without a date, neither the date filter nor the inner profile query is built.
            if (to is not null)
            {
                to = to.Value.Date;

                // pastDeletion false keeps bookings up to the Monday after the date; true or null
                // (null fails the pattern test) selects bookings after it.
                var nextMonday = to.Value.NextMonday();
                inner = pastDeletion is { } && pastDeletion == false
                    ? Db.From<CapacityUsedDTO>().Where(x => x.Date <= nextMonday)
                    : Db.From<CapacityUsedDTO>().Where(x => x.Date > nextMonday);

                // Only a booking on the given date, after truncation to midnight, can identify the
                // profile.
                latestCapUsedInProfile = latestCapUsedInProfile.And(x => x.Date == to);
            }

            //No unit in task yet, perhaps they were not using the real task planning app,
            //Remove relation in taskallocation instead and remove the capacityprofile!
            var latestProfile = await Db
                .SingleAsync<CapacityUsedDTO>(latestCapUsedInProfile);

            // When no such booking exists, nothing is deleted.
            if (latestProfile is null)
                return;

            // Selects bookings that share a CapacityProfileId with the inner date-filtered
            // bookings.
            var result = await Db
                .SelectAsync<CapacityUsedDTO>(query
                .JoinQuery(inner!, (c, i) => c.CapacityProfileId == i.CapacityProfileId));

            // Each profile id is kept once; profiles are fetched for the resource of the first
            // result row.
            var capacityProfileIds = result.Select(x => x.CapacityProfileId).Distinct().ToList();

            var profiles = await ResolveAsync<List<CapacityProfile>>(new CapacityProfilesInternalRequest()
            {
                ResourceIds = [result.First().ResourceId],
                Ids = capacityProfileIds,
            });

            //Probably should do this recursively
            foreach (var profileId in capacityProfileIds)
            {
                // Profiles not returned by the service are skipped; the rest are deleted one at a
                // time.
                var profile = profiles.FirstOrDefault(x => x.Id == profileId);
                if (profile is null) continue;

                await DeleteCapacityProfile(profile);
            }
        }

        /// <summary>
        /// Session helper for CoreServiceController.CapacityProfileDelete
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        private async Task DeleteCapacityProfile(CapacityProfile? profile)
        {
            // The scope is ReadUncommitted, and async flow lets the ambient transaction follow the
            // await; if the request throws, Complete is skipped and disposing the scope rolls
            // back.
            using var ts = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions
                { IsolationLevel = IsolationLevel.ReadUncommitted },
                TransactionScopeAsyncFlowOption.Enabled);

            //session based to prevent db model lookup (null refs)
            await ResolveAsync<List<GenericBoolResponse>>(new CoreControllerCapacityProfileDeleteRequest
            {
                Session = profile,
            });

            // Completing the scope before it is disposed lets the transaction commit.
            ts.Complete();
        }
    }
}
