using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    /// <summary>
    /// The voucher file archive settings of a company: the Comp table's key and archive columns (named as in the
    /// shared Company DTO).
    /// </summary>
    [Alias("Comp")]
    public class CompanyVoucherFileArchiveModel : IIdentifier
    {
        [PrimaryKey]
        [Alias("CompID")]
        public int Id { get; set; }

        public int? VoucherFileArchivePathStorageProviderId { get; set; }

        public string VoucherFileArchivePath { get; set; }

        public string VoucherFileArchiveUNC { get; set; }
    }
}
