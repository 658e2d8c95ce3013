/*
 * Links a resource to a role, with its priority, its secondary-approver flag and three nullable
 * amounts: the amount checked, the trigger amount and the resource's authority amount.
 * AuthorityForResourceId is an optional id with no foreign-key marker.
 */
using System.ComponentModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.ApprovalFlow
{
    [Description("NoTest")]
    public class GenericApprover
    {
        [Description("The approval record ID")]
        public int Id { get; set; }

        public int RoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }

        public int Priority { get; set; }

        public decimal? CheckAmount { get; set; }

        public decimal? TriggerByAmount { get; set; }

        public decimal? ResourceAuthorityAmount { get; set; }

        public int? AuthorityForResourceId { get; set; }

        public bool SecondaryApprover { get; set; }
    }
}
