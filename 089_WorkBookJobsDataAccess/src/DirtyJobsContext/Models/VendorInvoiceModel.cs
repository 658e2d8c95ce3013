/*
 * Maps VendInv, the vendor invoice header rows, with a database-assigned RecId, a voucher type, a
 * voucher number and a company.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    /// <summary>
    /// The unique composite index over CompanyId and VoucherNumber lets each company use a given
    /// voucher number only once, so inserting a duplicate pair fails.
    /// </summary>
    [Alias("VendInv")]
    [CompositeIndex(true, nameof(CompanyId), nameof(VoucherNumber))]
    public class VendorInvoiceModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// ForeignKeyInformation links this column to wbEnum entries through HeaderId, using the
        /// VoucherType value as its argument.
        /// </summary>
        [Alias("VouchType")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", wbEnum.VoucherType)]
        public int VoucherType { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(CompanyModel), nameof(CompanyModel.Id))]
        public int CompanyId { get; set; }
    }
}
