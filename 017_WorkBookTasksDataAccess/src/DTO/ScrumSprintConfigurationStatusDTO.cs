/*
 * Flat row linking a task id with its nullable sprint, sprint configuration and progress status
 * ids; it is the item type returned by GetScrumSprintConfigurationStatusesByTaskIds.
 */
using WorkBook.Shared.ServiceModel;

namespace WorkBook.Tasks.DataAccess.DTO
{
    [DatabaseTable(isTempTable: false)]
    public class ScrumSprintConfigurationStatusDTO
    {
        public int TaskId { get; set; }
        public int? ScrumSprintId { get; set; }

        public int? ScrumSprintConfigurationId { get; set; }
        public int? TaskProgressStatusId { get; set; }
    }
}
