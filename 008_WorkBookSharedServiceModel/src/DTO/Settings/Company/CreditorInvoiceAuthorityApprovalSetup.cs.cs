/*
 * Maps the CreditorInvoiceAuthorityApprovalSetup table, one row per company and employee. Each row
 * holds decimal values for vendor approval on job and non-job cases, write-off approval and
 * voucher moves. It names the approver resource for the job and non-job cases and records who last
 * updated the row and when.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
    [Alias("CreditorInvoiceAuthorityApprovalSetup")]
    public class CreditorInvoiceAuthorityApprovalSetupVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Id, CompanyId and EmployeeId all carry PrimaryKey, while only Id auto-increments.
        /// </summary>
        [PrimaryKey]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id", "", (int)wbEnums.Foreign_Keys.Company)]
        public int CompanyId { get; set; }

        [PrimaryKey]
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), "Id", "", (int)wbEnums.Foreign_Keys.Employee)]
        public int EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [Alias("VendApprJob")]
        public decimal? VendorApproverJob { get; set; }

        [Alias("VendApprJobResourceId")]
        public int? VendorApproverJobResourceId { get; set; }

        [Alias("VendApprNonJob")]
        public decimal? VendorApproverNonJob { get; set; }

        [Alias("VendApprNonJobResourceId")]
        public int? VendorApproverNonJobResourceId { get; set; }

        [Alias("ApprWriteOff")]
        public decimal? ApproverWriteOff { get; set; }

        [Alias("VendVouchMove")]
        public decimal? VendorVoucherMove { get; set; }

        public DateTime? UpdateDate { get; set; }

        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        /// <summary>
        /// Has no Alias, so OrmLite maps it to a column with the property's own name.
        /// </summary>
        public string UpdateResourceName { get; set; }
    }
}
