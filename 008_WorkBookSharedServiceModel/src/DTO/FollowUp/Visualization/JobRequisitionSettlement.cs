/*
 * Represents a job requisition awaiting settlement, read from JobRequisitionForSettlement. It
 * covers requisition status and responsible, customer and job names, vendor and ISO code, cost and
 * sale, delivery date and linked activity. It also holds the voucher net amount, remaining cost, a
 * ReadyForSettlement flag and cost figures tied to CurrencyId.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    [Alias("JobRequisitionForSettlement")]
    public class JobRequisitionSettlement
    {
        /// <summary>
        /// Id is the requisition (ReqId) but carries no key attribute; the PrimaryKey and
        /// AutoIncrement pair sits on JobId.
        /// </summary>
        [Alias("ReqId")]
        public int Id { get; set; }

        public int StatusId { get; set; }

        [Alias("RespEmpId")]
        public int ResponsibleId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        [Alias("JobNavn")]
        public string JobName { get; set; }

        [Alias("ReqResponsibleName")]
        public string RequisitionResponsible { get; set; }

        public string VendorName { get; set; }
        public string IsoCode { get; set; }
        public int? VendorId { get; set; }

        [Alias("ReqCost")]
        public decimal RequisitionCost { get; set; }

        [Alias("ReqSale")]
        public decimal RequisitionSale { get; set; }

        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Nullable, since a requisition can exist without an activity link.
        /// </summary>
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int? ActivityId { get; set; }

        [Alias("ActTxt")]
        public string ActivityText { get; set; }

        public decimal VoucherNetAmount { get; set; }

        [Alias("ReqCostRemaining")]
        public decimal CostRemaining { get; set; }

        public int CompanyId { get; set; }

        public bool ReadyForSettlement { get; set; }

        [Alias("CurrId")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// CostCurrency and CostRemainingCurrency (ReqCostCurr, ReqCostRemainingCurr) sit beside
        /// CurrencyId, while RequisitionCost and CostRemaining come from columns without the Curr
        /// suffix.
        /// </summary>
        [Alias("ReqCostCurr")]
        public decimal CostCurrency { get; set; }

        [Alias("ReqCostRemainingCurr")]
        public decimal CostRemainingCurrency { get; set; }
    }
}
