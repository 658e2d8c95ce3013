/*
 * Holds one custom code value for a job, with job, responsible, code and customer ids, and carries
 * a Description of NoTest.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    using System.ComponentModel;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using ServiceStack.DataAnnotations;

    [System.ComponentModel.Description("NoTest")]
    public class Follow_UpJobCustomCode
    {
        [PrimaryKey]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        public int JobResponsibleId { get; set; }

        public int CodeId { get; set; }

        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        /// <summary>
        /// Stored as text whatever the code, so callers parse typed values themselves.
        /// </summary>
        public string Value { get; set; }
    }
}
