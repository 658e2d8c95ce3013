/*
 * Maps one voucher row of a project-posting suggestion to the FinProjectPostingSuggestionVouch
 * table. The row holds cost and sale amounts, the job and activity, the Arp account and the vendor
 * invoice record it refers to. Job and activity are both nullable, so a voucher row need not name
 * a job.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.Constants;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using System.Runtime.Serialization;

    [Alias("FinProjectPostingSuggestionVouch")]
    public class VouchersAllVisualization
    {
        /// <summary>
        /// Id is read from CompId and, together with RecordId, is marked PrimaryKey; there is no
        /// separate company property.
        /// </summary>
        [PrimaryKey]
        [Alias("CompId")]
        public int Id { get; set; }

        public int PostType { get; set; }

        public DateTime? PostDate { get; set; }

        [ForeignKeyInformation(typeof(Job), "Id", "")]
        public int? JobId { get; set; }

        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity), "Id", "")]
        public int? ActivityId { get; set; }

        [Alias("AmtCost")]
        public decimal? AmountCost { get; set; }

        [Alias("AmtSale")]
        public decimal? AmountSale { get; set; }
        
        public decimal? TalratorValue { get; set; }

        [PrimaryKey]
        [Alias("RecId")]
        public int RecordId { get; set; }

        [Alias("DocNum")]
        public string DocumentNumber { get; set; }

        [Alias("ArpAccId")]
        public string AccountId { get; set; }

        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string AccountName { get; set; }

        public string JobName { get; set; }

        [Alias("VendInvRecId")]
        public int VendorInvoiceRecordId { get; set; }

        /// <summary>
        /// CrossCompany, read from IsCrossCompany, has IgnoreDataMember, so data-contract
        /// serializers leave it out of the serialized row.
        /// </summary>
        [Alias("IsCrossCompany")]
        [IgnoreDataMember]
        public bool CrossCompany { get; set; }
    }
}
