/*
 * Holds an optional resource and a set of nullable ForTrigger values that mirror the Trigger
 * fields of GenericApprovalRole: amount, job, client, billable flag, priority, ticket type,
 * resource type and employing company. Any of these values can be left null.
 */
using System.ComponentModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.ApprovalFlow
{
    [Description("NoTest")]
    public class GenericApprovalRoleItem
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ResourceId { get; set; }

        public decimal? AmountForTrigger { get; set; }

        public int? JobIdForTrigger { get; set; }

        public int? ClientIdForTrigger { get; set; }

        public bool? BillableJobForTrigger { get; set; }

        public int? PriorityForTrigger { get; set; }

        public int? TicketTypeForTrigger { get; set; }

        public int? ResourceTypeIdForTrigger { get; set; }

        public int? EmployeeInCompanyIdForTrigger { get; set; }
    }
}
