/*
 * Stores the result of an outbound invoice transmission in the database. The constructor builds
 * its own repository on the given connector. SaveResponse copies the response DTO onto a stored
 * model field by field, puts the external invoice id into ExternalReferenceInvoiceId, and records
 * the current session's user as the sender.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.Integration.Pagero.Logic.Client;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess;

namespace WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;

    public class OutboundInvoiceResponseLogic : IOutboundInvoiceResponseLogic
    {
        private readonly OutboundInvoiceResponseRepository _responseRepository;
        private readonly IUserSessionProvider _userSessionProvider;
        private readonly IPageroAuthenticationLogic _pageroAuthenticationLogic;

        public OutboundInvoiceResponseLogic(IDbConnector _dbConnector, 
            IUserSessionProvider userSessionProvider,
            IPageroAuthenticationLogic authenticationLogic)
        {
            _userSessionProvider = userSessionProvider;
            // The repository is created here rather than injected, so each logic instance works
            // through one repository bound to the supplied connector.
            _responseRepository = new OutboundInvoiceResponseRepository(_dbConnector);
            _pageroAuthenticationLogic = authenticationLogic;
        }

        public async Task SaveResponse(OutboundInvoiceResponseDTO response)
        {
            // The sender is taken from the session and not from the DTO, so the stored record
            // names the user who made the call.
            int currentUserId = _userSessionProvider.UserSession.UserId;
            await _responseRepository.Add(new OutboundInvoiceResponseModel
            {
                InvoiceId = response.InvoiceId,
                ExternalReferenceInvoiceId = response.PageroInvoiceId,
                ExternalSystem = response.ExternalSystem,
                Date = response.Date,
                ResponseMessage = response.ResponseMessage,
                ResponseStatusCode = response.ResponseStatusCode,
                SendByUserId = currentUserId,
            });
        }
    }
