/*
 * Keeps up to three capacity entries for a fixed set of resource ids, taking each candidate
 * through TryAdd and exposing the accepted entries by enumeration. The list's initial capacity
 * also serves as the group's size limit, so FilledIn and TryAdd both compare Count with Capacity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Tasks.Logic.CapacityGroups
{
    public class CapacitiesGroup : ICapacitiesGroup
    {
        private readonly List<int> resourcesIds;
        private readonly List<TaskResourceCapacity> resourceCapacities;

        public CapacitiesGroup(string groupName, IEnumerable<int> resourcesIds)
        {
            this.resourcesIds = resourcesIds.ToList();
            // The limit is the smaller of three and the number of ids; for example, two ids give a
            // limit of 2. A group with no ids has capacity 0 and counts as filled in from the
            // start.
            resourceCapacities = new List<TaskResourceCapacity>(Math.Min(ICapacitiesGroup.GroupCapacity, this.resourcesIds.Count));
            GroupName = groupName;
        }

        public bool FilledIn => resourceCapacities.Count == resourceCapacities.Capacity;
        
        public string GroupName { get; }

        public bool TryAdd(TaskResourceCapacity capacity)
        {
            // Rejects an id outside the group, a full group, a zero or negative capacity, and an
            // entry equal by value to one already held.
            if (resourcesIds.Contains(capacity.ResourceId)
                && resourceCapacities.Count < resourceCapacities.Capacity 
                && capacity.AvailableCapacity > 0 
                && !resourceCapacities.Contains(capacity))
            {
                // Stores a new object, so later changes to the caller's entry don't alter the
                // group.
                var newResourceCapacity = new TaskResourceCapacity
                {
                    ResourceId = capacity.ResourceId,
                    AvailableCapacity = capacity.AvailableCapacity,
                    Name = capacity.Name
                };
                
                resourceCapacities.Add(newResourceCapacity);
            
                return true;
            }
            return false;
        }

        public IEnumerator<TaskResourceCapacity> GetEnumerator()
        {
            return resourceCapacities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
