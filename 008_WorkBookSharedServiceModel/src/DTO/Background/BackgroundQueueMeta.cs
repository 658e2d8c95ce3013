/*
 * Counts for the background queue: available workers, plus running and queued process totals,
 * which are held as long.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Background
{
    [DatabaseTable(isExisting: false)]
    public class BackgroundQueueMeta
    {
        public int AvailableWorkers { get; set; }

        public long RunningProcesses { get; set; }

        public long QueuedProcesses { get; set; }
    }
}
