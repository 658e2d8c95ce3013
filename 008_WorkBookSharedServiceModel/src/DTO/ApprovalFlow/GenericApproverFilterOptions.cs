/*
 * A value-type set of switches, one per trigger kind plus one for dimension role approvers. As a
 * struct, its default value has every switch false, and each copy is independent.
 */
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.ApprovalFlow
{
    [Description("NoTest")]
    public struct GenericApproverFilterOptions
    {
        public bool FilterOnTriggerAmount { get; set; }

        public bool FilterOnPriority { get; set; }

        public bool FilterOnTicketType { get; set; }

        public bool FilterOnJobId { get; set; }

        public bool FilterOnClientId { get; set; }

        public bool FilterOnJobBillable { get; set; }

        public bool FilterResourceTypeId { get; set; }

        public bool FilterEmployeeInCompanyId { get; set; }

        public bool InsertDimensionRoleApprovers { get; set; }
    }
}
