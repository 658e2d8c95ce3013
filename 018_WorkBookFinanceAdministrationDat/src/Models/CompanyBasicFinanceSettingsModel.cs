using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    /// <summary>
    /// A company's basic finance settings: columns of the company row (the Comp table, as
    /// FinanceAccountRepository.GetFixedAssetsSuspenseAccount reads them), Id is the company id.
    /// </summary>
    [Alias("Comp")]
    public class CompanyBasicFinanceSettingsModel : IIdentifier
    {
        [PrimaryKey]
        [Alias("CompID")]
        public int Id { get; set; }

        public bool SecondaryChartOfAccountsEnabled { get; set; }

        public int? FixedAssetsSuspenseAccountId { get; set; }
    }
}
