/*
 * Describes an approval role within a company: its priority, an optional resource and dimension
 * role, whether it acts as a secondary approver, and a set of optional trigger values. Each
 * trigger field is nullable, so an unset trigger stays distinct from zero.
 */
using System.ComponentModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.ApprovalFlow
{
    [Description("NoTest")]
    public class GenericApprovalRole
    {
        public int RoleId { get; set; }

        public int Priority { get; set; }

        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ResourceId { get; set; }

        public bool SecondaryApprover { get; set; }

        public int? DimensionRoleId { get; set; }

        /// <summary>
        /// TriggerAmount is a nullable decimal, so a missing amount stays null rather than becoming
        /// zero.
        /// </summary>
        public decimal? TriggerAmount { get; set; }

        public decimal? TriggerJobId { get; set; }

        public decimal? TriggerClientId { get; set; }

        public int? TriggerBillableJob { get; set; }

        public int? TriggerPriority { get; set; }

        public int? TriggerTicketType { get; set; }

        public int? TriggerResourceTypeId { get; set; }

        public int? TriggerEmployeeInCompanyId { get; set; }
    }
}
