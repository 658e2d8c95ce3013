/*
 * Creates fixed asset journals. The factory keeps the journal service, asset repository, session
 * provider and clock it receives at construction. It passes all four, together with the company,
 * posting date and optional description, into a new LazyFixedAssetsJournal on each call.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class FixedAssetsJournalFactory : IFixedAssetsJournalFactory
    {
        private readonly IFinanceJournalService _financeJournalService;
        private readonly IFixedAssetRepository _assetRepository;
        private readonly IUserSessionProviderAsync _userSessionProvider;
        private readonly IDateTimeProvider _dateTimeProvider;

        public FixedAssetsJournalFactory(
            IFinanceJournalService financeJournalService,
            IFixedAssetRepository repository,
            IUserSessionProviderAsync userSessionProvider,
            IDateTimeProvider dateTimeProvider)
        {
            _financeJournalService = financeJournalService;
            _assetRepository = repository;
            _userSessionProvider = userSessionProvider;
            _dateTimeProvider = dateTimeProvider;
        }

        /// <summary>
        /// Each call builds a fresh journal, so journals share only the injected services;
        /// description is null when omitted.
        /// </summary>
        public ILazyFixedAssetsJournal CreateFixedAssetsJournal(Company company, DateTime postingDate, string description = null)
        {
            return new LazyFixedAssetsJournal(company, postingDate, description, _financeJournalService, _assetRepository,  _userSessionProvider, _dateTimeProvider);
        }
    }
}
