/*
 * Ranks resources by weight for one group and offers the top three still available. The
 * constructor keeps each resource's highest weight and its largest positive capacity, and joins
 * the two by id so that only resources with both remain. It then orders them by weight, then
 * capacity, then name. Exclude drops candidates as other groups claim them, and enumeration shows
 * the current first three.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Tasks.Logic.CapacityGroups
{
    public class WeightedCapacityGroup : ICapacitiesGroup
    {
        private readonly List<TaskResourceCapacity> candidates;

        public WeightedCapacityGroup(
            string groupName,
            IReadOnlyCollection<ResourceWeight> resourcesWeights,
            IReadOnlyList<TaskResourceCapacity> resourceCapacities
        )
        {
            GroupName = groupName;
            // Keeps only the highest weight per resource; for example, weights 2 and 5 for
            // resource 7 keep 5.
            var topWeight = resourcesWeights
                .GroupBy(x => x.ResourceId)
                .Select(g => g.MaxBy(obj => obj.WeightValue));
            // Drops zero or negative capacities before picking each resource's largest, so a
            // resource with no free capacity never becomes a candidate.
            var capacities = resourceCapacities
                .Where(x => x.AvailableCapacity > 0)
                .GroupBy(x => x.ResourceId).Select(g => g.MaxBy(obj => obj.AvailableCapacity));

            var resourceIdWithWeightAndCapacity = topWeight
                .Join(
                    capacities,
                    rw => rw.ResourceId,
                    rc => rc.ResourceId,
                    (rw, rc) => new
                    {
                        rc.ResourceId, Weight = rw.WeightValue, rc.Name, Capacity = rc.AvailableCapacity
                    }
                );

            candidates = resourceIdWithWeightAndCapacity
                .OrderByDescending(x => x.Weight).ThenByDescending(x => x.Capacity).ThenBy(x => x.Name)
                .Select(
                    x => new TaskResourceCapacity
                    {
                        ResourceId = x.ResourceId, Name = x.Name, AvailableCapacity = x.Capacity
                    }
                )
                .ToList();
        }

        /// <summary>
        /// Always reports filled in, since its contents are chosen at construction rather than
        /// added.
        /// </summary>
        public bool FilledIn => true;

        public string GroupName { get; }

        public void Exclude(params TaskResourceCapacity[] capacities)
        {
            var resourceCapacitiesSet = new HashSet<TaskResourceCapacity>(capacities);

            // Matches by value equality, so a candidate is removed only when id, capacity and name
            // all match.
            candidates.RemoveAll(x => resourceCapacitiesSet.Contains(x));
        }

        public IEnumerator<TaskResourceCapacity> GetEnumerator()
        {
            return candidates.Take(ICapacitiesGroup.GroupCapacity).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
