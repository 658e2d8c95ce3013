using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Logic.Commands.General; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Commands.PrinterSetup; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Commands.Reports; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Queries.General; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.EnumConstants; (namespace held by no part)
// using WorkBook.Shared.Media.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PrinterSetup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Datev; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTypes; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PrinterSetup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Reports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Datev; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.PrinterSetup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Reports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.LayoutReportOutput.LayoutReportOutput; (namespace held by no part)
using WorkBook.StorageProvider;
using System.Data;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.Logic.Commands.Datev; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Queries.Datev; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.General.Validators;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Shared.ServiceModel.Exceptions.Base; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Notifications.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Notifications.Purchase.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTypeBalancings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.PaymentTypeBalancings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Reports.Report; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.General;

public partial class GeneralService : WorkBookService {
    /// <summary>
    /// Whether the journal with the number is booked (the route's verb, POST; moved from the left-out .18's Get).
    /// </summary>
    public async Task<bool> Post(FinanceJournalBookRequest request)
    {
        var bookedQuery = OrmLiteReadExpressionsApi.From<FinanceJournal>(Db);
        bookedQuery.Where(x => x.JournalNumber == request.JournalNumber);
        bookedQuery.Select(x => x.Booked);

        return await Db.ScalarAsync<bool>(bookedQuery);
    }

    public async Task<bool> Post(FinanceJournalVoucherNumberUninterruptedUpdateByJournalNumberRequest request) {
        var qry = Db.From<FinanceJournal>()
            .Where(x => x.JournalNumber == request.JournalNumber &&
                        x.CompanyId == request.CompanyId);
        var journal = await Db.SingleAsync(qry);

        return await ReleaseVoucherNumberInSequenceByIdOnJournal(journal, request.VoucherNumber);
    }

    public async Task<bool> Post(FinanceJournalVoucherNumberUninterruptedUpdateByJournalIdRequest request)
    {
        var financeJournalEntry = await Db.SingleByIdAsync<FinanceJournal>(request.Id);
        return await ReleaseVoucherNumberInSequenceByIdOnJournal(financeJournalEntry, request.VoucherNumber);
    }

    private async Task<bool> ReleaseVoucherNumberInSequenceByIdOnJournal(FinanceJournal journal, List<string> VoucherNumbers)
    {
        if (VoucherNumbers.Count == 0)
            return true;

        if (journal == null)
            return false;

        var header = await Db.SingleByIdAsync<FinanceJournalHeader>(journal.HeaderId);
        if (header?.FinanceSequenceId == null)
            return false;

        return await ResolveAsync<bool>(new VoucherNumberUninterruptedSequenceUpdateRequest { VoucherNumbers = VoucherNumbers, SequenceId = header.FinanceSequenceId.Value });
    }
}
