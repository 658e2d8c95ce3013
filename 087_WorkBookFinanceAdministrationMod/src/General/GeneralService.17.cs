using ServiceStack;
using WorkBook.FinanceAdministration.Logic.Commands.General;
using WorkBook.FinanceAdministration.Logic.Commands.PrinterSetup;
using WorkBook.FinanceAdministration.Logic.Commands.Reports;
using WorkBook.FinanceAdministration.Logic.Queries.General;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.EnumConstants;
using WorkBook.Shared.Media.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PrinterSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Datev;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTypes;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PrinterSetup;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Reports;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Datev;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.PrinterSetup;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Reports;
using WorkBook.Shared.ServiceModel.Responses.LayoutReportOutput.LayoutReportOutput;
using WorkBook.StorageProvider;
using System.Data;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.Commands.Datev;
using WorkBook.FinanceAdministration.Logic.Queries.Datev;
using WorkBook.FinanceAdministration.Module.Services.General.Validators;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.Exceptions.Base;
using WorkBook.Shared.ServiceModel.Extensions;
using WorkBook.Shared.ServiceModel.Notifications.General;
using WorkBook.Shared.ServiceModel.Notifications.Purchase.Report;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentTypeBalancings;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.PaymentTypeBalancings;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Reports.Report;

namespace WorkBook.FinanceAdministration.Module.Services.General;

public partial class GeneralService : WorkBookService {
    public async Task<FinanceJournal> Post(FinanceJournalApproveRequest request) {
        var journal = await Get(new FinanceJournalRequest { Id = request.Id });
        if (journal == null) {
            return null;
        }

        checkEditJournal(journal, true);

        await CheckAccessToFinance(journal.CompanyId, true);

        // Get all entries of journal
        var entries = Db.From<FinanceJournalEntry>()
            .Where(x => x.JournalNumber == journal.JournalNumber && x.CompanyId == journal.CompanyId);

        if (!GetSystemVariable<bool>(SystemVariableEnum.SensitiveQueryExceptionDisabled)) {
            if (!await Db.ExistsAsync(entries)) {
                throw new WorkBookMessageException(GetMessage(MessageEnum.switchCompanyNoJournalEntriesExistException),
                    MessageEnum.switchCompanyNoJournalEntriesExistException);
            }
        }

        // Check if current journal is approvable
        var qryEntireJournal = await Db.SelectAsync(entries);
        var journalValidator = this.journalValidator;

        var canApproveJournal = await journalValidator.CanApproveJournal(qryEntireJournal);

        if (!canApproveJournal) {
            throw new WorkBookMessageException(
                GetMessage(MessageEnum
                    .finJournalApprovalLimitAmountExceededException),
                MessageEnum.finJournalApprovalLimitAmountExceededException);
        }

        using (var command =
                     Db.SqlProc("FinJournalCheckAndAddApprovers",
                         new {
                             UserId = UserSession.UserId,
                             CompanyId = journal.CompanyId,
                             journal.JournalNumber
                         })) {
            await command.ExecuteNonQueryAsync();
        }

        var approvedJournal = await Get(new FinanceJournalRequest { Id = request.Id });

        SendToChannel(new FinanceJournalNotification {
            Id = approvedJournal.Id,
            Journal = approvedJournal,
            Type = NotificationType.Update
        });

        return approvedJournal;
    }

    public async Task<FinanceJournal> Post(FinanceJournalCancelApprovalRequest request) {
        var journal = await Get(new FinanceJournalRequest { Id = request.Id });
        if (journal == null) {
            return null;
        }

        await CheckAccessToFinance(journal.CompanyId, true);

        using (var command =
                     Db.SqlProc("FinJournalCancelApproval",
                         new {
                             UserId = UserSession.UserId,
                             CompanyId = journal.CompanyId,
                             journal.JournalNumber
                         })) {
            await command.ExecuteNonQueryAsync();
        }

        journal = await Get(new FinanceJournalRequest { Id = request.Id });

        SendToChannel(new FinanceJournalNotification {
            Id = journal.Id,
            Journal = journal,
            Type = NotificationType.Update
        });

        return journal;
    }

    public async Task<bool> Post(FinanceJournalVoucherNumberUninterruptedUpdateByJournalNumberRequest request) {
        var qry = Db.From<FinanceJournal>()
            .Where(x => x.JournalNumber == request.JournalNumber &&
                        x.CompanyId == request.CompanyId);
        var journal = await Db.SingleAsync(qry);

        return await ReleaseVoucherNumberInSequenceByIdOnJournal(journal, request.VoucherNumber);
    }

    public async Task<bool> Post(
        FinanceJournalVoucherNumberUninterruptedUpdateByJournalIdRequest request) {
        var qry = Db.From<FinanceJournal>()
            .Where(x => x.Id == request.JournalId);
        var journal = await Db.SingleAsync(qry);
        var voucherNumberUsageExceededMessage = GetMessage(MessageEnum.finJournalVoucherNumberUsageExceededQuestion);

        return await BlockVoucherNumberIfUsageExceededAfter(journal, voucherNumberUsageExceededMessage);
    }
}
