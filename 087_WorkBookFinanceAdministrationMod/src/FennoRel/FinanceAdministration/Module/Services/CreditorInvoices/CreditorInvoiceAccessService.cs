/*
 * Exposes creditor invoice access checks as service endpoints, each returning a boolean result.
 * All three overloads forward to one CreditorInvoiceSharedLogic instance built when the service is
 * constructed. The endpoints differ in what request context they pass on.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;
using ServiceStack;
// using FennoRel.FinanceAdministration.Logic.CreditorInvoice.Access; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
// using FennoRel.Shared.ServiceModel.Requests.Accounting; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.Accounting.Access; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using FennoRel.Shared.ServiceModel.Requests.Infrastructure.Media.Payables; (namespace held by no part)
// using FennoRel.Shared.ServiceModel.Requests.SalesInvoicing.Access; (namespace held by no part)
using FennoRelService = WorkBook.RestEngine.WorkBookService;

namespace FennoRel.FinanceAdministration.Module.Services.CreditorInvoices
{

    public class CreditorInvoiceAccessService : FennoRelService
    {
        private readonly CreditorInvoiceSharedLogic _creditorInvoiceSharedLogic;

        public CreditorInvoiceAccessService()
        {
            // The shared logic gets the service's connector, session and message providers, plus a
            // logger factory resolved from the container at construction.
            _creditorInvoiceSharedLogic = new CreditorInvoiceSharedLogic(_dbConnector, _userSessionProvider, _messageProvider, this.Resolve<Microsoft.Extensions.Logging.ILoggerFactory>());
        }

        public async Task<bool> Get(VendorInvoiceAccessCheckRequest request)
        {
            // Passes the full HTTP request along with the DTO, so the shared logic can inspect the
            // incoming call.
            return await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(request, Request);
        }

        public async Task<bool> Get(VendorInvoiceAccessCheckByIdRequest request)
        {
            // Passes only whether the call is in-process, not the request object itself.
            return await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(request, Request.IsInProcessRequest());
        }

        public async Task<bool> Get(VendorInvoiceDetailAccessCheckByIdRequest request)
        {
            // Gets the DTO alone, with no request context.
            return await _creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(request);
        }
    }
}
