using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.ConsolidationJournal
{
    public interface IConsolidationJournalLogic
    {
        /// <summary>
        /// Checks that postings balance within each voucher for the consolidation company.
        /// </summary>
        Result<bool> ValidateBalancePerVoucher(Company consolidationCompany, List<ConsolidationJournalPostingVoucherNumberVisualization> financePostings);

        /// <summary>
        /// Creates the journal of one consolidation company and one operating company over the request's period range
        /// (with its postings) and answers the created journal.
        /// </summary>
        Task<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationJournal> Save(ConsolidationJournalCreateRequest request, IDbConnection db, int userId);

        /// <summary>
        /// The journal's postings summed per account, posting date, consolidation currency and posting journal number.
        /// </summary>
        Task<List<ConsolidationJournalAggregationVisualization>> GetJournalAggregationVisualizations(int consolidationJournalId, IDbConnection db);

        /// <summary>
        /// Books the journal: answers the messages of a failed voucher balance check (nothing booked), else an empty list.
        /// </summary>
        Task<List<string>> Book(int companyId, int consolidationJournalId, DateTime? paymentDate, int userId, IDbConnection db);

        /// <summary>
        /// The journals of a consolidation company (only the given ids when there are any) with their period range.
        /// </summary>
        Task<List<ConsolidationJournalVisualization>> GetVisualizations(int companyId, List<int> consolidationJournalIds, IDbConnection db);

        /// <summary>
        /// The journal's postings with their operating posting's company, currency, journal and voucher number.
        /// </summary>
        Task<List<ConsolidationJournalPostingVisualization>> GetPostingVisualizations(int consolidationJournalId, int? accountId, DateTime? postingDate, IDbConnection db);
    }
}
