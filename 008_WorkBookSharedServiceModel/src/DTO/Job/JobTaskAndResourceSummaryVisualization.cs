using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    public class JobTaskAndResourceSummaryVisualization
    {
        /// <summary>
        /// The key is computed, for example job 5 with resource 9 gives "5_9"; with no resource it
        /// ends in an underscore, like "5_".
        /// </summary>
        [PrimaryKey]
        public string Id => JobId + "_" + ResourceId;

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)] // used in combination with Secondary key to create Id property
        public int JobId { get; set; }

        /// <summary>
        /// Nullable, so a row can sum the job's tasks without a single resource.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)] // used in combination with Secondary key to create Id property
        public int? ResourceId { get; set; }
        public decimal HoursBooked { get; set; }
        public decimal HoursUsed { get; set; }
        public int ActiveTasks { get; set; }
        public int CompletedTasks { get; set; }
    }
}
