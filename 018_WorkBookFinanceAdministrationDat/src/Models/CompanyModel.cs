using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    /// <summary>
    /// The Comp table: the target of the company foreign keys of the finance models, with the columns its readers use.
    /// </summary>
    [Alias("Comp")]
    public class CompanyModel : IIdentifier
    {
        [PrimaryKey]
        [Alias("CompID")]
        public int Id { get; set; }

        // The company columns that the company repository and 086's Skat logic read (names as 008's Company maps them).
        [Alias("CompName")]
        public string Name { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        public int ResponsibleEmployeeID { get; set; }

        public int? AccountingOperationsResponsibleId { get; set; }

        public string PublicRegNo { get; set; }

        public int CurrencyID { get; set; }

        public int? CountryId { get; set; }

        public int? VoucherFileArchivePathStorageProviderId { get; set; }

        public string VoucherFileArchivePath { get; set; }
    }
}
