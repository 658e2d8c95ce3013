/*
 * Loads the requested debtors with their invoicing e-mails, passes a map of debtor id to e-mail to
 * the e-mail validation service, and pairs each debtor with the verdict for its id. Ids that match
 * no debtor get no result.
 */
using WorkBook.FinanceAdministration.Logic.Shared;
using WorkBook.FinanceAdministration.Logic.Validation.Models;

namespace WorkBook.FinanceAdministration.Logic.Validation.Debtors
{
    /// <summary>
    /// Validates debtors' data through the finance repositories.
    /// </summary>
    public class DebtorValidationService : IDebtorValidationService
    {
        private readonly IFinanceRepositoriesContainer _financeRepositories;
        private readonly IEmailAddressValidationService _emailAddressValidationService;

        public DebtorValidationService(IFinanceRepositoriesContainer financeRepositories, IEmailAddressValidationService emailAddressValidationService)
        {
            _financeRepositories = financeRepositories;
            _emailAddressValidationService = emailAddressValidationService;
        }

        /// <summary>
        /// One result per debtor found among the ids: valid when its invoicing e-mail holds valid addresses.
        /// </summary>
        public async Task<IReadOnlyCollection<DebtorValidationResultModel>> ValidateInvoicingEmails(List<int> debtorsIds)
        {
            // ToHashSet drops repeated ids, so the repository is asked for each id only once.
            var debtors = await _financeRepositories.DebtorRepository.GetDebtorsWithInvoicingEmailsByIds(debtorsIds.ToHashSet());
            var valid = _emailAddressValidationService.ValidateEmailAddresses(debtors.ToDictionary(x => x.Id, x => x.InvoicingEmail));

            // EmailAddressValidationService returns one verdict for each id it is given, so this
            // lookup finds every debtor's verdict.
            return debtors.Select(x => new DebtorValidationResultModel { Debtor = x, IsValid = valid[x.Id] }).ToList();
        }
    }
}
