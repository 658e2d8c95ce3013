/*
 * Recalculates substitute approvers for creditor invoices on demand, either for all companies or
 * for one company. Both endpoints share an UpdateCreditorInvoiceSubstituteApprovers instance,
 * which the constructor wires to an SPExecutor over the database connector. Each endpoint reports
 * success only after that work finishes without throwing.
 */
using System.Threading.Tasks;
using System.Transactions;
using ServiceStack;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Approver;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using FennoRelService = WorkBook.RestEngine.WorkBookService;

namespace FennoRel.FinanceAdministration.Module.Services.CreditorInvoices
{
    /// <summary>
    /// Authenticate requires a signed-in session for both endpoints.
    /// </summary>
    [Authenticate]
    public class CreditorInvoiceApproverService : FennoRelService
    {
        private readonly UpdateCreditorInvoiceSubstituteApprovers _updateCreditorInvoiceSubstituteApprovers;

        public CreditorInvoiceApproverService()
        {
            var spExecutor = new SPExecutor(_dbConnector);

            _updateCreditorInvoiceSubstituteApprovers = new UpdateCreditorInvoiceSubstituteApprovers(_userSessionProvider, spExecutor);
        }
        public async Task<GenericVoidResponse> Post(CreditorInvoiceUpdateSubstituteApproversRequest request)
        {
            // The request DTO carries nothing used here; the update runs with the current user
            // session only.
            await _updateCreditorInvoiceSubstituteApprovers.UpdateSubstituteApprovers();
            return new GenericVoidResponse() { Success = true };
        }

        public async Task<GenericVoidResponse> Post(CreditorInvoiceUpdateSubstituteApproversByCompanyIdRequest request)
        {
            // Only the CompanyId from the request is used.
            await _updateCreditorInvoiceSubstituteApprovers.UpdateSubstituteApproversByCompany(request.CompanyId);
            return new GenericVoidResponse() { Success = true };
        }
    }
}
