/*
 * Maps VendInvDtl, the detail rows of vendor invoices, each with a database-assigned RecId, a
 * company, a voucher number and an optional job.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("VendInvDtl")]
    public class VendorInvoiceDetailsModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(CompanyModel), nameof(CompanyModel.Id))]
        public int CompanyId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Nullable, so a detail line need not belong to a job; it has no Alias, so the column is
        /// named JobId.
        /// </summary>
        [ForeignKeyInformation(typeof(JobModel), nameof(JobModel.Id))]
        public int? JobId { get; set; }
    }
}
