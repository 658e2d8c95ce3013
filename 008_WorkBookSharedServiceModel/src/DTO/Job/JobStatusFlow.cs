/*
 * Describes one rule in a job status flow: a move from one status to another, whom to notify by
 * role, resource or mail template, which kinds of registration are allowed, and the customer and
 * company the rule applies to. It is also bound as a PUT request on /job/statusflow.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Route("/job/statusflow", "PUT", Summary = "Create a new job status")]
    public class JobStatusFlow
    {
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        public int? FromStatusId { get; set; }

        public int? ToStatusId { get; set; }

        public int? NotifyRoleId { get; set; }

        public int? NotifyResourceId { get; set; }

        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id), "", 0)]
        public int? CustomerId { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// The Allow settings are nullable ints rather than bools, so they can carry more than yes
        /// or no, and null is distinct from 0.
        /// </summary>
        [Alias("AllowTimeReg")]
        public int? AllowTimeRegistration { get; set; }

        [Alias("AllowMatReg")]
        public int? AllowMaterialRegistration { get; set; }

        [Alias("AllowVouchReg")]
        public int? AllowVouchRegistration { get; set; }

        [Alias("AllowReguReg")]
        public int? AllowReguRegistration { get; set; }

        public int? AllowPersonalExpense { get; set; }

        public int? AllowPurchaseOrders { get; set; }

        public int? AllowMileage { get; set; }

        [Alias("SubsistenceReg")]
        public int? AllowSubsistenceRegistration { get; set; }

        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), "", 0)]
        public int CompanyId { get; set; }

        public bool Billable { get; set; }

        public bool NotifyByEmail { get; set; }

        public int? MailTemplateId { get; set; }
    }
}
