/*
 * Wraps invoice access checks and access-filtered invoice reads for the creditor invoice service.
 * Each check passes the current session user's id to the access logic and unwraps the result
 * through the message provider. The bulk reads first narrow the requested ids to those the access
 * logic returns, then load only those. When no requested id is accessible, they return an empty
 * list. GetCreditorInvoiceById runs the single-invoice check before calling the loader, which
 * reads without checking access.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public class CreditorInvoiceSharedLogic
    {
        private readonly IFinanceCqrsBus _bus;
        /// <summary>
        /// Reads invoices with no access check of its own. Both methods here that call it run an
        /// access check first, and a new caller must do the same.
        /// </summary>
        private readonly ICreditorInvoicesByIdsWithoutAccessCheckLogic _creditorInvoiceLogic;
        private readonly IMessageProvider _messageProvider;

        private IUserSessionProvider _userSessionProvider { get; }
        private IDbConnector _dbConnector { get; }

        private ICreditorInvoiceAccessCheckLogic _accessLogic { get; }

        public CreditorInvoiceSharedLogic(IDbConnector dbConnector, IUserSessionProvider userSessionProvider, IMessageProvider messageProvider, ILoggerFactory loggerFactory)
        {
            _userSessionProvider = userSessionProvider;
            _dbConnector = dbConnector;

            // Built on the same connector as the other helpers, so the checks and the reads use
            // one database source.
            _accessLogic = new CreditorInvoiceAccessCheckLogic(_dbConnector, messageProvider);
            _bus = new FinanceCqrsBus(dbConnector);

            _creditorInvoiceLogic = new CreditorInvoicesByIdsWithoutAccessCheckLogic(dbConnector, loggerFactory.CreateLogger<CreditorInvoicesByIdsWithoutAccessCheckLogic>());

            _messageProvider = messageProvider;
        }

        /// <summary>
        /// The in-process flag is taken from the live request and passed to the access logic, which
        /// decides what it changes.
        /// </summary>
        public async Task<bool> CreditorInvoiceAccessCheck(VendorInvoiceAccessCheckRequest request, IRequest Request)
            => (await _accessLogic.CheckInvoiceAccessByVoucherNumberAndCompanyId(request.VoucherNumber, request.CompanyId, _userSessionProvider.UserSession.UserId, Request.IsInProcessRequest())).GetValue(_messageProvider);

        public async Task<CreditorInvoiceBO> GetCreditorInvoiceById(int id, bool skipAccessCheck)
        {
            // The check runs first and skipAccessCheck is passed straight through. The loader is
            // reached only after the check call returns.
            await CreditorInvoiceAccessCheckById(new VendorInvoiceAccessCheckByIdRequest { Id = id }, skipAccessCheck);

            return (await _creditorInvoiceLogic.GetCreditorInvoiceById(id)).GetValue(_messageProvider).Invoice;
        }

        public async Task<IReadOnlyCollection<CreditorInvoiceBO>> GetCreditorInvoicesByIds(params int[] ids)
        {
            var accessResult = await _accessLogic.CheckInvoiceAccessByIds(ids.ToArray(), _userSessionProvider.UserSession.UserId);

            // Only the ids the access logic returns go to the loader. For example, a request for
            // ids 4 and 7 where only 7 is accessible loads just 7. With none accessible, the
            // loader is never called.
            if (accessResult.CreditorInvoiceIds.Any())
            {
                return (await _creditorInvoiceLogic.GetCreditorInvoicesByIds(accessResult.CreditorInvoiceIds.ToArray())).GetValue(_messageProvider).CreditorInvoices;
            }

            return new List<CreditorInvoiceBO>();
        }

        public async Task<bool> CreditorInvoiceAccessCheckById(VendorInvoiceAccessCheckByIdRequest request, bool skipAccessCheck)
            => (await _accessLogic.CheckInvoiceAccessById(request.Id, _userSessionProvider.UserSession.UserId, skipAccessCheck)).GetValue(_messageProvider);

        // Declared nowhere; written for CreditorInvoiceService.17's Get(CreditorInvoiceDaysForApprovalVisualizationRequest[]).
        // Per requested invoice (after the same access check as GetCreditorInvoicesByIds): its status and the first and
        // last approval dates of its approvers (rows not deleted, approved, with an approval date); the days between
        // those two dates, or null while no approver has approved yet.
        public async Task<List<CreditorInvoiceDaysForApprovalVisualization>> GetCreditorInvoicesDaysForApproval(params CreditorInvoiceDaysForApprovalVisualizationRequest[] requests)
        {
            // Duplicate ids are removed, so each accessible invoice yields one row however often
            // it was requested. Rows follow the invoice select, not the order of the request
            // entries.
            var ids = requests.Select(x => x.Id).Distinct().ToArray();
            var accessResult = await _accessLogic.CheckInvoiceAccessByIds(ids, _userSessionProvider.UserSession.UserId);
            if (!accessResult.CreditorInvoiceIds.Any())
            {
                return new List<CreditorInvoiceDaysForApprovalVisualization>();
            }

            var db = _dbConnector.Db;
            var invoices = await db.SelectAsync(db.From<CreditorInvoice>().Where(x => Sql.In(x.Id, accessResult.CreditorInvoiceIds)));
            var result = new List<CreditorInvoiceDaysForApprovalVisualization>();
            foreach (var invoice in invoices)
            {
                // Runs one approver query per invoice. Only approved, not deleted rows that carry
                // an approval date count.
                var approveDates = await db.ColumnAsync<DateTime?>(db.From<CreditorInvoiceApprover>()
                    .Where(x => x.CompanyId == invoice.CompanyId && x.VoucherNumber == invoice.VoucherNumber && x.Deleted == false && x.Approved && x.ApproveDate != null)
                    .Select(x => x.ApproveDate));
                // Min and Max over nullable dates give null for an empty list, so an invoice with
                // no approval yet gets null dates and null days. Times are dropped before
                // subtracting: approvals at 16:00 on one day and 09:00 two days later count as 2
                // days.
                var first = approveDates.Min();
                var last = approveDates.Max();
                result.Add(new CreditorInvoiceDaysForApprovalVisualization
                {
                    Id = invoice.Id,
                    StatusId = invoice.VoucherStatusId,
                    FirstApprovalDate = first,
                    LastApprovalDate = last,
                    DaysForApproval = first.HasValue && last.HasValue ? (last.Value.Date - first.Value.Date).Days : null
                });
            }

            return result;
        }

        /// <summary>
        /// Unlike the invoice checks, the skip flag here comes from the request object itself.
        /// </summary>
        public async Task<bool> CreditorInvoiceDetailAccessCheckById(VendorInvoiceDetailAccessCheckByIdRequest request)
            => (await _accessLogic.CheckDetailAccessByDetailId(request.Id, _userSessionProvider.UserSession.UserId, request.SkipAccessCheck)).GetValue(_messageProvider);
    }
}
