/*
 * Maps a link from a task and a resource to an event id, and can also name a CapacityUsed row and
 * an application link id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("TaskExternalLink")]
    public class TaskExternalLink
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Task.Task is written in full because Task is also an imported namespace here.
        /// </summary>
        [ForeignKeyInformation(typeof(Task.Task), nameof(Task.Task.Id))]
        public int TaskId { get; set; }

        public string EventId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        /// <summary>
        /// Reads the CapUsedRecId column, and it is null when no CapacityUsed row is linked.
        /// </summary>
        [Alias("CapUsedRecId")]
        [ForeignKeyInformation(typeof(CapacityUsed), nameof(CapacityUsed.Id))]
        public int? CapacityUsedId { get; set; }

        public int? ApplicationLinkId { get; set; }
    }
}
