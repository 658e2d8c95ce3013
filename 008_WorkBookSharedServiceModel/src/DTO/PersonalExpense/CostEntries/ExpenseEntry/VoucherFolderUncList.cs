/*
 * Marked DatabaseTable(false); pairs a voucher file archive path with a storage provider id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
    [DatabaseTable(false)]
    public class VoucherFolderUncList
    {
        /// <summary>
        /// Column VoucherFileArchivePath bound to UNC.
        /// </summary>
        [Alias("VoucherFileArchivePath")]
        public string UNC { get; set; }

        public int StorageProviderId { get; set; }
    }
}
