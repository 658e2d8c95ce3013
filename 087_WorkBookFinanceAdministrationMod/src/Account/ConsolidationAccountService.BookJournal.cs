/*
 * Books a consolidation journal by giving it the next number from the sequence of the
 * consolidation company's inter-company journal type. It also links an operating company to a
 * consolidation company, or refreshes existing links, and fills in missing accounts for the
 * companies involved. Booking makes every check and the setup validation before it writes
 * anything. It then draws the number and makes both updates inside one transaction, so the journal
 * and the header's last-used number change together. Both linking handlers share
 * PopulateMissingAccounts and pass it a list of company ids.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.Account;
using WorkBook.FinanceAdministration.BusinessModel.Account.Validation;
using WorkBook.FinanceAdministration.BusinessModel.GeneralLedger;
using WorkBook.FinanceAdministration.BusinessModel.GeneralLedger.Validation;
using WorkBook.FinanceAdministration.DataAccess.Account;
using WorkBook.FinanceAdministration.DataAccess.GeneralLedger;
using WorkBook.FinanceAdministration.Logic.Account;
using WorkBook.FinanceAdministration.Logic.GeneralLedger;
using WorkBook.Settings.Logic.Media;
using WorkBook.Shared.Common;
using WorkBook.Shared.Common.Extensions.Guid;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions.Where;
using WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Shared.DataAccess.Filtering.Extensions.Operators;
using WorkBook.Shared.DataAccess.Filtering.Filters.Operators;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using ConsolidationJournal = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationJournal;
using WorkBook.FinanceAdministration.Module.Tasks;
using ConsolidationOperatingCompany =
    WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.ConsolidationOperatingCompany;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using FinanceJournalHeader = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinanceJournalHeader;

namespace WorkBook.FinanceAdministration.Module.Services.Account;

public partial class ConsolidationAccountService : WorkBookService
{
    public async Task<ConsolidationJournalVisualization?> Post(BookConsolidationJournalRequest request)
    {
        // The journal is loaded through this service's own Get handler, so whatever that handler
        // does on a missing id happens here before any check.
        var consolidationJournal = await Get(new ConsolidationJournalRequest
        {
            Id = request.ConsolidationJournalId
        });

        var consolidationCompany = await Db.SingleByIdAsync<Company>(consolidationJournal.CompanyId);
        var operatingCompany = await Db.SingleByIdAsync<Company>(consolidationJournal.OperatingCompanyId);

        // Only the consolidation company's Active flag is checked; the operating company is loaded
        // just for its Id in the setup validation.
        if (!consolidationCompany.Active)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyMustBeActiveToBook),
                MessageEnum.CompanyMustBeActiveToBook);
        }

        // A non-null JournalNumber means the journal is already booked. The ¤T1¤ placeholder in
        // the message is replaced with the existing number.
        if (consolidationJournal.JournalNumber != null)
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.ConsolidationJournalAlreadyBooked)
                    .Replace(
                        "¤T1¤",
                        consolidationJournal.JournalNumber.ToString()),
                MessageEnum.ConsolidationJournalAlreadyBooked);
        }

        if (consolidationCompany.JournalTypeIDInterCompany == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.NoInterCompanyJournalTypeSet),
                MessageEnum.NoInterCompanyJournalTypeSet);
        }

        // Looks up the header whose Id equals the company's inter-company journal type id.
        // FirstOrDefault gives null when there is none, which the next check rejects together with
        // a header that has no sequence.
        var financeJournalHeaders = await Db.SelectAsync(Db.From<FinanceJournalHeader>().Where(x =>
            x.Id == consolidationCompany.JournalTypeIDInterCompany.Value));

        var financeJournalHeader = financeJournalHeaders.FirstOrDefault();

        if (financeJournalHeader == null || financeJournalHeader.FinanceSequenceId == null)
        {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum.NoJournalSequenceCreatedForBookConsolidationJournal),
                MessageEnum.NoJournalSequenceCreatedForBookConsolidationJournal);
        }

        // Setup validation runs before the transaction is opened, so a failure here draws no
        // number from the sequence.
        await validateConsolidationSetupAsync(consolidationCompany.Id, operatingCompany.Id);

        // The transaction lambda assigns this variable. It stays 0 only if the transaction body
        // never reaches the number draw.
        var journalNumber = 0;

        await CreateTransactionAsync(async () =>
        {
            // Asks the journal type's sequence for exactly one number.
            var getNextNumbers = new GetNextNumbers(Db, financeJournalHeader.FinanceSequenceId.Value, 1);
            journalNumber = await getNextNumbers.Execute();

            // UpdateNonDefaultsAsync writes only the fields that hold non-default values. A null
            // ReferenceText therefore leaves the stored text as it is, and Id only repeats the key
            // used by the filter.
            await Db.UpdateNonDefaultsAsync(new ConsolidationJournal
            {
                Id = consolidationJournal.Id,
                JournalNumber = journalNumber,
                ReferenceText = request.ReferenceText
            }, p => p.Id == consolidationJournal.Id);

            // Stores the drawn number as the header's last used number. The header Id is cast to
            // int for the business-model entity.
            await Db.UpdateNonDefaultsAsync(new BusinessModel.GeneralLedger.FinanceJournalHeader
            {
                Id = (int)financeJournalHeader.Id,
                LastUsedJournalNumber = journalNumber
            }, p => p.Id == financeJournalHeader.Id);
        });

        // Re-reads the booked journal as a visualization filtered to this company and journal id,
        // and returns null if nothing comes back.
        return (await Get(new ConsolidationJournalVisualizationsRequest
        {
            CompanyId = consolidationCompany.Id,
            ConsolidationJournalIds = new List<int> { request.ConsolidationJournalId }
        })).FirstOrDefault();
    }
    public async Task Any(PopulateNewAccountsToConsolidationCompaniesRequest request)
    {
        await CheckAccessToFinance(request.CompanyId, true);

        // When AllCompanies is true, every consolidation link is read. Otherwise only links whose
        // OperatingCompanyId equals request.CompanyId are read.
        var consolidationOperatingCompanies = request.AllCompanies
            ? Db.From<ConsolidationOperatingCompany>()
            : Db.From<ConsolidationOperatingCompany>().Where(x => x.OperatingCompanyId == request.CompanyId);

        List<ConsolidationOperatingCompany> companies = await Db.WBSelectAsync(consolidationOperatingCompanies);

        // Each link's CompanyId is passed on. The Any check skips PopulateMissingAccounts when no
        // links matched.
        IEnumerable<int> activeOperatingCompanyIds = companies.Select(c => c.CompanyId);

        if (activeOperatingCompanyIds.Any())
        {
            await PopulateMissingAccounts(activeOperatingCompanyIds);
        }
    }
    public async Task<ConsolidationOperatingCompany> Post(ConsolidationOperatingCompany request)
    {
        await CheckAccessToFinance(request.ConsolidationCompanyId, true);

        return await CreateTransactionAsync(async () =>
        {
            // Returning yields the inserted row. The insert and the account population run in one
            // transaction, and that row is returned to the caller.
            var consolidationOperatingCompany = await Db.InsertAsync(request, s =>
                s.Returning<ConsolidationOperatingCompany>());

            await PopulateMissingAccounts(new List<int> { request.OperatingCompanyId });

            return consolidationOperatingCompany;
        });
    }
}
