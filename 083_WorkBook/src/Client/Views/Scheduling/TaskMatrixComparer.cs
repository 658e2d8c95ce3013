/*
 * Treats two ScheduleTaskMatrix rows as equal when they share a resource and, depending on Value,
 * also share the customer or the job. With any other Value, no two rows are equal.
 */
using System.Collections.Generic;
using WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix;

namespace WorkBook.Client.Views.Scheduling
{


    /// <summary>
    /// Comparer för kund/projekt läge
    /// </summary>
    class TaskMatrixComparer : IEqualityComparer<ScheduleTaskMatrix>
    {
        public DetailAsEnum Value { get; set; }

        public bool Equals(ScheduleTaskMatrix x, ScheduleTaskMatrix y)
        {

            if (Value == DetailAsEnum.Customer && x.CustId == y.CustId && x.ResourceId == y.ResourceId)
            {
                return true;
            }
            else if (Value == DetailAsEnum.Job && x.JobId == y.JobId && x.ResourceId == y.ResourceId)
            {
                return true;
            }

            return false;
        }

        public int GetHashCode(ScheduleTaskMatrix obj)
        {
            // XORs the customer and resource id hashes; rows that are equal in Customer mode share
            // both ids and so always hash alike.
            return obj.CustId.GetHashCode() ^ obj.ResourceId.GetHashCode();
        }
    }
}
