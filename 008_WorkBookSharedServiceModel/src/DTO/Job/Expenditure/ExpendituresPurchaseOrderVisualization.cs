/*
 * Maps one purchase order row of the table or view aliased JobReqList. The row joins the order
 * with its activity, customer, job, job status, responsible employee and vendor, and with its cost
 * and sale figures. Id, CustomerId, JobId and VendorId each carry PrimaryKey and AutoIncrement.
 * SupplierInvoiced and CurrentCreditorIsLinkedToPurchaseOrderSupplier are marked Ignore, so
 * OrmLite neither reads nor writes them, and they stay null until code sets them. The class
 * implements IExternalKey.
 */
using System;
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [Alias("JobReqList")]
    public class ExpendituresPurchaseOrderVisualization : IExternalKey
    {

        #region Properties

        /// <summary>
        ///  The identifier.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("ReqId")]
        public int Id { get; set; }



        [Alias("ReqTitle")]
        public string RequisitionTitle { get; set; }

        [Alias("ReqDate")]
        public DateTime RequisitionDate { get; set; }

        /// <summary>
        ///  The identifier of the associated activity.
        /// </summary>
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity))]
        public int? ActivityId { get; set; }
        
        /// <summary>
        /// ActivityName comes from column ActTxt and goes with ActivityId above.
        /// </summary>
        [Alias("ActTxt")]
        public string ActivityName { get; set; }

        /// <summary>
        ///  The identifier of the associated customer.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer))]
        public int CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        /// <summary>
        ///  The identifier of the associated job.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job))]
        public int JobId { get; set; }

        /// <summary>
        /// JobName and JobTitle have no Alias, so the source must supply columns with exactly these
        /// names.
        /// </summary>
        public string JobName { get; set; }

        public string JobTitle { get; set; }

        /// <summary>
        ///  The identifier of the associated company.
        /// </summary>
        [Alias("CompID")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        /// <summary>
        ///  The identifier of the associated job status.
        /// </summary>
        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(JobStatus))]
        public int JobStatusId { get; set; }

        [Alias("JobStatusDescr")]
        public string JobStatusDescription { get; set; }

        /// <summary>
        /// The project manager id and name have no Alias or ForeignKeyInformation, unlike the
        /// responsible employee fields below, which read RespEmp columns.
        /// </summary>
        public int JobProjectManagerResourceId { get; set; }
        public string JobProjectManagerName { get; set; }

        [Alias("RespEmpId")]
        public int ResponsibleEmployeeId { get; set; }

        [Alias("RespEmpName")]
        public string ResponsibleEmployeeName { get; set; }

        [Alias("RespEmpInitail")]
        public string ResponsibleEmployeeInitail { get; set; }

        /// <summary>
        /// RequisitionStatus is the numeric status; the description and icon properties after it
        /// carry its text and icon.
        /// </summary>
        [Alias("ReqStat")]
        public int RequisitionStatus { get; set; }

        [Alias("ReqStatDescription")]
        public string RequisitionStatusDescription { get; set; }

        [Alias("ReqStatIcon")]
        public string RequisitionStatusIcon { get; set; }

        public string VendorName { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        public int? VendorId { get; set; }
        
        public DateTime? DeliveryDate { get; set; }

        public string JobCurrencyCode { get; set; }

        /// <summary>
        /// Cost and remaining cost read ReqCost and ReqCostRemaining. Both are non-nullable
        /// decimals, so they read 0 when unset.
        /// </summary>
        [Alias("ReqCost")]
        public decimal RequisitionCost { get; set; }

        [Alias("ReqCostRemaining")]
        public decimal RequisitionRemainingCost { get; set; }


        [Ignore]
        public decimal? SupplierInvoiced { get; set; }


        [Alias("ReqSale")]
        public decimal RequisitionSale { get; set; }

        [Alias("ReqCurrencyCode")]
        public string RequisitionCurrencyCode { get; set; }


        [Alias("ReqCostCurr")]
        public decimal RequisitionCostCurrency { get; set; }

        /// <summary>
        /// RequisitionSaleRemaining has no Alias, unlike the remaining cost, so its column must be
        /// named RequisitionSaleRemaining.
        /// </summary>
        public decimal RequisitionSaleRemaining { get; set; }

        [Alias("ReqSaleCurr")]
        public decimal? RequisitionSaleCurrency { get; set; }

        public string ActionStatus40Icon { get; set; }

        public string ActionStatus80Icon { get; set; }

        public bool? AllowMakeAccrualVoucher { get; set; }

        /// <summary>
        /// Voucher reads the HasVoucher column.
        /// </summary>
        [Alias("HasVoucher")]
        public bool Voucher { get; set; }

        public string ApproverInitials { get; set; }

        [Alias("EqualizedVouchNo")]
        public string EqualizedVoucherNumber { get; set; }

        /// <summary>
        /// Approvers 
        /// </summary>
        [Alias("ApproverInfo")]
        public string Approvers { get; set; }

        public string SupplierName { get; set; }
        public int? TaskId { get; set; }

        /// <summary>
        /// VoucherRegistrationAllowed reads VouchRegAllowed, while PurchaseOrderAllowed below has
        /// no Alias.
        /// </summary>
        [Alias("VouchRegAllowed")]
        public bool VoucherRegistrationAllowed { get; set; }

        public bool PurchaseOrderAllowed { get; set; }

        public int? CostingCodeId { get; set; }

        [Ignore]
        public bool? CurrentCreditorIsLinkedToPurchaseOrderSupplier { get; set; }

        #endregion Properties

    }
}
