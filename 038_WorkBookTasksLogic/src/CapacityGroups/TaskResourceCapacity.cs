/*
 * Holds a resource's free capacity and compares instances by id, capacity and name, so groups and
 * hash sets treat equal field values as the same entry.
 */
using System;

namespace WorkBook.Tasks.Logic.CapacityGroups
{
    public sealed class TaskResourceCapacity : IEquatable<TaskResourceCapacity>
    {
        public int ResourceId { get; set; }

        public decimal AvailableCapacity { get; set; }

        public string Name { get; set; }

        public bool Equals(TaskResourceCapacity other)
        {
            return other != null
                && ResourceId == other.ResourceId
                && AvailableCapacity == other.AvailableCapacity
                && Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return obj is TaskResourceCapacity capacityObject
                && Equals(capacityObject);
        }

        /// <summary>
        /// Combines the fields with a 17/23 multiply-add. Name must not be null, because its hash
        /// is taken directly, and changing a field after the object is put in a HashSet makes it
        /// unfindable there.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = 17;
            hash = hash * 23 + ResourceId.GetHashCode();
            hash = hash * 23 + AvailableCapacity.GetHashCode();
            hash = hash * 23 + Name.GetHashCode();
            return hash;
        }
    }
}
