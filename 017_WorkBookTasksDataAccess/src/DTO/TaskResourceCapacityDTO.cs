/*
 * Pairs a resource id with a decimal available capacity; GetAvailableCapacityByTask returns lists
 * of these.
 */
using WorkBook.Shared.ServiceModel;

namespace WorkBook.Tasks.DataAccess.DTO
{
    [DatabaseTable(isTempTable: false)]
    public class TaskResourceCapacityDTO
    {
        public int ResourceId { get; set; }
        public decimal AvailableCapacity { get; set; }
    }
}
