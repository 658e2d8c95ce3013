using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    /// <summary>
    /// The columns of a finance account that the suspense-account validation reads
    /// (CompanyBasicFinanceSettingsRepository.GetFinanceAccountDataForValidation).
    /// </summary>
    public class FinanceAccountValidationData
    {
        public int? Id { get; set; }

        public int CompanyId { get; set; }

        public bool Automatic { get; set; }

        public FinanceAccountType AccountType { get; set; }

        public bool Blocked { get; set; }
    }
}
