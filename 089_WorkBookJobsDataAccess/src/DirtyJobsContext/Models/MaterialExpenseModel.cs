/*
 * Maps the JobMatExp table of material expenses, each with a database-assigned ID, an optional job
 * and an optional quantity.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("JobMatExp")]
    public class MaterialExpenseModel
    {
        [Alias("ID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so an expense row may have no job.
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(WorkBook.Shared.ServiceModel.DTO.Job.Job.Id))]
        public int? JobId { get; set; }

        [Alias("Qty")]
        public decimal? Quantity { get; set; }
    }
}
