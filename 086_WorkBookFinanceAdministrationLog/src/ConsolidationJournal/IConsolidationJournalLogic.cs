using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.ConsolidationJournal
{
    public interface IConsolidationJournalLogic
    {
        /// <summary>
        /// Checks that postings balance within each voucher for the consolidation company.
        /// </summary>
        Result<bool> ValidateBalancePerVoucher(Company consolidationCompany, List<ConsolidationJournalPostingVoucherNumberVisualization> financePostings);
    }
}
