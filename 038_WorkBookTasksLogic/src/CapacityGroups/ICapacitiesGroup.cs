/*
 * Contract for a named, enumerable set of resource capacities, with a shared size limit of three
 * per group.
 */
using System.Collections.Generic;

namespace WorkBook.Tasks.Logic.CapacityGroups
{
    public interface ICapacitiesGroup : IEnumerable<TaskResourceCapacity>
    {
        bool FilledIn { get; }

        string GroupName { get; }

        public static int GroupCapacity => 3;
    }
}
