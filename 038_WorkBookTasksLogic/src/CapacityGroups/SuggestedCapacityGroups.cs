/*
 * Sorts added groups into ordered steps, then shares booking capacities among them one step at a
 * time. AddGroup keeps adding to the last step until that step receives a weighted group, then
 * starts a new step. FillGroups must run after all groups are added. Entries that one step takes,
 * or shows in its weighted group, are marked processed and withheld from later steps.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Tasks.Logic.CapacityGroups
{
    public class SuggestedCapacityGroups : IEnumerable<ICapacitiesGroup>
    {
        private readonly List<CapacityGroupStep> steps;
        
        public SuggestedCapacityGroups()
        {
            steps = new List<CapacityGroupStep>();
        }

        public SuggestedCapacityGroups AddGroup(ICapacitiesGroup capacityGroup)
        {
            // A step closes once it holds a weighted group, because its TryAdd then returns false;
            // the first call finds no step at all. For example, adding plain, plain, weighted,
            // plain gives two steps: the first holds both plain groups and the weighted one, the
            // second holds the last plain group.
            if (steps.LastOrDefault()?.TryAdd(capacityGroup) != true)
            {
                var newStep = new CapacityGroupStep();

                newStep.TryAdd(capacityGroup);
                
                steps.Add(newStep);
            }

            return this;
        }

        public SuggestedCapacityGroups FillGroups(IEnumerable<TaskResourceCapacity> existingBookings)
        {
            // Sorts by largest capacity first, with ties broken by name, so groups take the
            // biggest capacities available.
            var allCapacityResults = 
                existingBookings
                    .OrderByDescending(x => x.AvailableCapacity)
                    .ThenBy(x => x.Name).ToList();

            var processedTaskResourceCapacities = new HashSet<TaskResourceCapacity>();
            
            foreach (var step in steps)
            {
                // Strikes entries taken by earlier steps from this step's weighted candidates and
                // from the scan list before this step is filled.
                step.ExcludeProcessed(processedTaskResourceCapacities);
                
                allCapacityResults.RemoveAll(x => processedTaskResourceCapacities.Contains(x));
                
                foreach (var resourceCapacity in allCapacityResults)
                {
                    // Any stops at the first plain group that accepts, so each scanned entry joins
                    // at most one plain group in this step, tried in the order the groups were
                    // added.
                    if (step.Groups.Any(topResults => topResults.TryAdd(resourceCapacity)))
                    {
                        processedTaskResourceCapacities.Add(resourceCapacity);
                        // Removes an entry placed in a plain group from the weighted group's
                        // candidates, so the same capacity isn't offered twice within a step.
                        step.WeightedGroup?.Exclude(resourceCapacity);
                    }

                    // The list is sorted descending, so once every plain group is full and a zero
                    // capacity is reached, nothing after it can be accepted and the scan stops.
                    if (step.GroupsFilledIn && resourceCapacity.AvailableCapacity == 0)
                    {
                        break;
                    }
                }

                // Marks whatever the weighted group still shows, its current top three, as taken,
                // so later steps can't reuse it.
                processedTaskResourceCapacities.UnionWith(step.WeightedGroup ?? Enumerable.Empty<TaskResourceCapacity>());
            }
            
            return this;
        }

        public IEnumerator<ICapacitiesGroup> GetEnumerator()
        {
            // Yields each step's plain groups followed by its weighted group, one step after
            // another.
            return steps.SelectMany(x => x.ToList()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Holds any number of plain groups and at most one weighted group, which is the last group
        /// the step accepts.
        /// </summary>
        private sealed class CapacityGroupStep : IEnumerable<ICapacitiesGroup>
        {
            public CapacityGroupStep()
            {
                _groups = new List<CapacitiesGroup>();
            }

            public IReadOnlyCollection<CapacitiesGroup> Groups => _groups;

            public WeightedCapacityGroup WeightedGroup { get; private set; }

            public bool GroupsFilledIn => _groups.TrueForAll(x => x.FilledIn);

            private readonly List<CapacitiesGroup> _groups;

            public bool TryAdd(ICapacitiesGroup group)
            {
                if (WeightedGroup != null)
                {
                    return false;
                }

                switch (group)
                {
                    case CapacitiesGroup capacitiesGroup:
                        _groups.Add(capacitiesGroup);
                        break;
                    case WeightedCapacityGroup weightedGroup:
                        WeightedGroup = weightedGroup;
                        break;
                    default:
                        // Accepts only the two concrete group types; any other implementation of
                        // the interface is rejected here.
                        throw new System.ArgumentException("Unknown group type");
                }
                return true;
            }

            public void ExcludeProcessed(
                IEnumerable<TaskResourceCapacity> addedTaskResourceCapacity
            )
            {
                WeightedGroup?.Exclude(addedTaskResourceCapacity.ToArray());
            }
            
            public IEnumerator<ICapacitiesGroup> GetEnumerator()
            {
                var weightedGroups = WeightedGroup != null
                    ? new[] { WeightedGroup }
                    : System.Array.Empty<ICapacitiesGroup>();

                return Groups.Concat(weightedGroups).GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
