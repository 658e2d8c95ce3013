/*
 * Reads rows of the TimeEntrySummaryEmployeeAndTotal view, each giving a job, a resource with its
 * name, hours and a sort order.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [Alias("TimeEntrySummaryEmployeeAndTotal")]
    public class TimeEntrySummaryEmployeeAndTotalDTO  // TimeEntrySummaryEmployeeAndTotal
    {
        /// <summary>
        /// The key joins JobId and ResourceId with a space, so JobId 12 and ResourceId 7 give "12
        /// 7". Ignore keeps this computed, setter-less property out of the column mapping.
        /// </summary>
        [PrimaryKey]
        [Ignore]
        public string Id => this.JobId.ToString() + " " + this.ResourceId.ToString();

        [ForeignKeyInformation(typeof(Job.Job))]
        public int JobId { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }

        [Alias("EmpName")]
        public string ResourceName { get; set; }

        [Alias("RegHrs")]
        public decimal? Hours { get; set; }

        public int SortOrder { get; set; }
    }
}
