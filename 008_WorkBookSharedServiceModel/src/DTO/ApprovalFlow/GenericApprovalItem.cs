/*
 * Describes an item submitted for approval: its resource and company, its priority and ticket
 * type, and optional limits by job, client, billable flag, resource type and employing company,
 * plus dimension values keyed by integer. The class carries the Description text NoTest, and
 * ForeignKeyInformation markers link the ids to their entity types.
 */
using System.Collections.Generic;
using System.ComponentModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.ApprovalFlow
{
    [Description("NoTest")]
    public class GenericApprovalItem
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ResourceId { get; set; }

        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        public int Priority { get; set; }

        public int? TicketType { get; set; }

        [ForeignKeyInformation(typeof(Job.Job))]
        public int? ApprovalFlowLimitationJobId { get; set; }

        [ForeignKeyInformation(typeof(Customer))]
        public int? ApprovalFlowLimitationClientId { get; set; }

        public bool? ApprovalFlowLimitationJobIsBillable { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 111)]
        public int? ApprovalFlowLimitationResourceTypeId { get; set; }

        [ForeignKeyInformation(typeof(Company))]
        public int? ApprovalFlowLimitationEmployeeInCompanyId { get; set; }

        /// <summary>
        /// Keyed by integer with DimensionValueData values; null unless a caller assigns it.
        /// </summary>
        public Dictionary<int, DimensionValueData> DimensionValues { get; set; }
    }
}
