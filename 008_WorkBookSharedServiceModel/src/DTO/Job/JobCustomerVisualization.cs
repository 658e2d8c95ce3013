using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    public class JobCustomerVisualization : ShouldSerializeFields
    {
        [PrimaryKey]
        [BelongTo(typeof(Job))]
        [Alias("JobID")]
        public int Id { get; set; }
        /// <summary>
        /// Ignored by OrmLite; it exposes the key under the name JobID for foreign key metadata.
        /// </summary>
        [Ignore]
        [BelongTo(typeof(Job))]
        [ForeignKeyInformation(typeof(Job))]
        public int JobID => Id;
        [BelongTo(typeof(Job))]
        [Alias("JobNavn")]
        public string JobName { get; set; }
        [Alias("JobStatusID")]
        [BelongTo(typeof(Job))]
        public int StatusId { get; set; }
        /// <summary>
        /// CustomerName belongs to the customer rather than the job, so it comes from a joined
        /// source.
        /// </summary>
        [Alias("CustName")]
        [BelongTo(typeof(CustomerVisualization))]
        public string CustomerName { get; set; }
        [BelongTo(typeof(Job))]
        [ForeignKeyInformation(typeof(Core.Company))]
        public int CompanyId { get; set; }
        /// <summary>
        /// The employee the job is offered to (the subsistence allowance employee jobs list reads the rows of one
        /// employee).
        /// </summary>
        public int EmployeeId { get; set; }
        /// <summary>
        /// The row is a job (the subsistence allowance employee jobs list keeps only jobs).
        /// </summary>
        public bool IsJob { get; set; }
        /// <summary>
        /// The job is marked not to be used; null counts as in use.
        /// </summary>
        public bool? NoUse { get; set; }
    }
}
