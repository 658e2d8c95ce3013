/*
 * Records a settlement for a creditor payment proposal. It loads the payable header, rejects one
 * with a journal number, checks finance access for the header's company, then patches the
 * settlement row and updates the payment line from it. The row is then flagged with a
 * background-process warning and unlinked from the proposal before saving.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.Dto.Account.CreateEntry;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    [Authenticate]
    public partial class CreditorService : WorkBookService
    {
        private async Task CreateCreditorSettlement(AdfCreateCreditorSettlementRequest request)
        {
            var payableHeader = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(request.FinancialPartnerProposalId).ConfigureAwait(false);
            if (payableHeader == null)
            {
                // A missing header ends the call without writing anything.
                return;
            }

            // A non-zero journal number throws before any access check or write takes place.
            if (payableHeader?.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.FinancialBookedBackgroundProcessing);
            }

            await CheckAccessToFinance(payableHeader.CompanyId, true).ConfigureAwait(false);

            var row = new Dictionary<string, string>
            {
                { "Id", request.FinancialPartnerSettleId.ToString() },
            };

            // The patch data holds only the settlement id; the fields changed on Current
            // afterwards are saved by Execute.
            var rowRequest = await this.PatchObject<FinancialPartnerPaymentProposalSettlement>(_userSessionProvider, row).ConfigureAwait(false);

            // The payment line is updated while the settlement still holds its proposal id, which
            // is cleared just below.
            await FinancialPartnerPaymentLineUpdate(payableHeader, rowRequest.Current).ConfigureAwait(false);

            rowRequest.Current.WarningId = (int)MessageEnum.CreatedAsBackgroundProcess;
            rowRequest.Current.WarningMessage = GetMessage(MessageEnum.CreatedAsBackgroundProcess);
            rowRequest.Current.FinancialPartnerPaymentProposalId = null;

            await rowRequest.Execute(false).ConfigureAwait(false);
        }
    }
}
