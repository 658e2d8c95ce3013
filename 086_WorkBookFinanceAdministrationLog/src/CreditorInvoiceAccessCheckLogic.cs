/*
 * Checks whether creditor invoices, or their lines, exist and whether a user may reach them. It
 * does this by sending existence and access queries through a FinanceCqrsBus that it builds itself
 * from the injected connector. Each check first confirms that the record exists and returns an
 * error result as soon as a step fails. Only then does it consult access, unless the caller asks
 * to skip it. The batch check returns the bus result directly instead of a Result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JetBrains.Annotations;
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.FinanceAdministration.DataAccess.CreditorInvoices; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic;

[UsedImplicitly]
public class CreditorInvoiceAccessCheckLogic : ICreditorInvoiceAccessCheckLogic
{
    private readonly IFinanceCqrsBus _bus;

    public CreditorInvoiceAccessCheckLogic(
        IDbConnector dbConnector,
        IMessageProvider messageProvider
    )
    {
        // Each instance builds its own bus, so all of its handlers are created here against this
        // one connector.
        _bus = new FinanceCqrsBus(dbConnector);
    }

    public async Task<Result<bool>> CheckDetailAccessByDetailId(int id, int userId, bool skipAccessCheck = false)
    {
        // Existence is checked first, so a missing line reports a plain-text error rather than an
        // access error.
        var creditorInvoiceDetailExistResult = await _bus.Send(new CreditorInvoiceDetailExistQuery(id));
        if (!creditorInvoiceDetailExistResult.Exist) return Result.Error<bool>("Vendor invoice line does not exist");

        // This access query is sent even when skipAccessCheck is true; the flag only decides
        // whether a denied answer is turned into an error.
        HasAccessToCreditorInvoiceDetailResult hasAccessResult = await _bus.Send(new HasAccessToCreditorInvoiceDetailQuery(id, userId));
        if (!skipAccessCheck && !hasAccessResult.HasAccess) return CreateErrorResult<bool>(MessageEnum.InvoiceWithoutAccess);

        return Result.Success(true);
    }

    public async Task<Result<bool>> CheckInvoiceAccessByVoucherNumberAndCompanyId([CanBeNull] string voucherNumber, int companyId, int userId, bool skipAccessCheck = false)
    {
        // A null or empty voucher number fails before any query is sent.
        if (string.IsNullOrEmpty(voucherNumber))
        {
            return CreateErrorResult<bool>(MessageEnum.NoInvoiceNumberProvided);
        }

        // The company is checked before the invoice, so an unknown company reports CompanyNotExist
        // even when no such voucher exists.
        CompanyExistResult companyExistResult = await _bus.Send(new CompanyExistQuery(companyId));
        if (!companyExistResult.Exist)
        {
            return CreateErrorResult<bool>(MessageEnum.CompanyNotExist);
        }

        var creditorInvoiceExistByVoucherNumberResult = await _bus.Send(new CreditorInvoiceExistByVoucherNumberQuery(voucherNumber,companyId));
        if (!creditorInvoiceExistByVoucherNumberResult.Exist)
        {
            return CreateErrorResult<bool>(MessageEnum.InvoiceNotExist);
        }
        // Skipping returns success only after the company and the invoice are both known to exist,
        // so the skip never hides a missing record.
        if (skipAccessCheck)
        {
            return true;
        }
        HasAccessToCreditorInvoiceResult hasAccessResult = await _bus.Send(new HasAccessToCreditorInvoiceByVoucherNumberQuery(companyId, voucherNumber, userId));
        if (!hasAccessResult.HasAccess)
        {
            return CreateErrorResult<bool>(MessageEnum.InvoiceWithoutAccess);
        }

        return true;
    }

    public async Task<Result<bool>> CheckInvoiceAccessById(int id, int userId, bool skipAccessCheck = false)
    {
        // A missing invoice reports VendorInvoiceNotExist. The voucher-number path reports
        // InvoiceNotExist for the same case.
        var creditorInvoiceExistResult = await _bus.Send(new CreditorInvoiceExistQuery(id));
        if (!creditorInvoiceExistResult.Exist)
        {
            return CreateErrorResult<bool>(MessageEnum.VendorInvoiceNotExist);
        }

        if (skipAccessCheck)
        {
            return true;
        }

        var hasAccessToCreditorInvoiceByIdResult = await _bus.Send(new HasAccessToCreditorInvoiceByIdQuery(id, userId));
        if (!hasAccessToCreditorInvoiceByIdResult.HasAccess)
        {
            return CreateErrorResult<bool>(MessageEnum.InvoiceWithoutAccess);
        }
        return true;
    }

    public async Task<HasAccessToCreditorInvoiceByIdsResult> CheckInvoiceAccessByIds(int[] ids, int userId)
    {
        // An empty array returns an empty result without a query. A null array throws from Any()
        // instead.
        if (ids.Any())
        {
            return await _bus.Send(new HasAccessToCreditorInvoiceByIdsQuery(ids, userId));
        }

        return new HasAccessToCreditorInvoiceByIdsResult(new List<int>());
    }

    /// <summary>
    /// The enum value becomes the numeric error code, and any params are passed along with it.
    /// </summary>
    private Result<T> CreateErrorResult<T>(MessageEnum messageEnum, params string[] @params)
    {
        return Result.Error<T>((int)messageEnum, @params);
    }
}
