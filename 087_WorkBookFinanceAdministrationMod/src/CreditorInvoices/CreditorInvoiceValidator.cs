/*
 * Validates creditor invoices and a company's voucher storage setup, and signals each failed check
 * by throwing the exception built by the message provider for a specific message code. Invoice
 * lookups go through the injected invoice querier, and company lookups go through a company
 * querier built from the database connector. GetCreditorInvoiceByIdWithValidation runs the
 * existence check before loading, so a missing id reports the not-found message rather than a
 * generic failure.
 */
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public class CreditorInvoiceValidator : ICreditorInvoiceValidator
{
    private readonly WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.ICreditorInvoiceQuerier _creditorInvoiceQuerier;
    private readonly ICompanyQuerier _companyQuerier;
    private readonly IMessageProvider _messageProvider;

    public CreditorInvoiceValidator(IDbConnector dbConnector, WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.ICreditorInvoiceQuerier creditorInvoiceQuerier,
        IMessageProvider messageProvider)
    {
        _creditorInvoiceQuerier = creditorInvoiceQuerier;
        // The company querier is constructed here from the connector rather than injected, so it
        // cannot be replaced through the constructor.
        _companyQuerier = new CompanyQuerier(dbConnector);
        _messageProvider = messageProvider;
    }

    public async Task ValidateCreditorInvoiceExist(int Id)
    {
        var exists = await _creditorInvoiceQuerier.CreditorInvoiceExist(Id);
        if (!exists)
            throw _messageProvider.MessageException(MessageEnum.CreditorInvoicePathGeneration_CreditorInvoiceNotFound);
    }

    public async Task<CreditorInvoice> GetCreditorInvoiceByIdWithValidation(int Id)
    {
        // A row that exists but still loads as null gets past this check and hits the generic
        // server exception below instead of the not-found message.
        await ValidateCreditorInvoiceExist(Id);
        var result = await _creditorInvoiceQuerier.GetCreditorInvoiceById(Id);
        if (result == null)
            throw new WorkBookServerException(message: $"Failed to get CreditorInvoice");
        return result;
    }

    public void CheckIfCreditorIsNotNull(IEnumerable<int?> creditorsIds)
    {
        // This fails if any entry is null; an empty sequence passes.
        if (creditorsIds.Any(x => !x.HasValue))
            throw _messageProvider.MessageException(MessageEnum.CreditorInvoicePathGeneration_MissingCreditorAssignment);
    }

    public void CheckIfCurrencyIsSet(IEnumerable<int?> currencies)
    {
        // As with creditors, a single unset currency rejects the whole batch, and an empty
        // sequence passes.
        if (currencies.Any(x => !x.HasValue))
            throw _messageProvider.MessageException(MessageEnum.CreditorInvoicePathGeneration_MissingCurrencyAssignment);
    }

    public bool CanOverwriteFile(CreditorInvoice invoice)
    {
        // A blank or whitespace file name means no voucher file yet, so overwriting is allowed
        // whatever the status; with a file name, only the Ready status returns true, and any other
        // status throws the not-ready message.
        var filenameExit = !string.IsNullOrWhiteSpace(invoice.VoucherFileName);
        if (!filenameExit)
            return true;
        if (invoice.VoucherStatusId != (int)(VoucherStatusEnum.Ready) && filenameExit)
            throw _messageProvider.MessageException(MessageEnum.CreditorInvoicePreview_StatusIsNotReady);
        else if (invoice.VoucherStatusId == (int)(VoucherStatusEnum.Ready) && filenameExit)
            return true;
        throw _messageProvider.MessageException(MessageEnum.CreditorInvoicePreview_StatusIsNotReady);
    }

    public async Task ValidateStorageProviderForCompany(int companyId)
    {
        // Both a missing company and a company without an archive storage provider id are
        // rejected, each with its own message.
        Company company = await _companyQuerier.GetCompany(companyId);
        if (company == null)
            throw _messageProvider.MessageException(MessageEnum.InvoiceVoucherStorage_CompanyNotFound);
        if (!company.VoucherFileArchivePathStorageProviderId.HasValue)
            throw _messageProvider.MessageException(MessageEnum.InvoiceVoucherStorage_NoDefaultStorageProvider);
    }
}
