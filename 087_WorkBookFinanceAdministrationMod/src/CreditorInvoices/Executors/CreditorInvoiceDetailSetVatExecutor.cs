/*
 * Sets VAT or sales tax on the detail lines of a creditor invoice, either in process or through
 * the VendInvDtlSetVat stored procedure. In process, SetVat fills a
 * CreditorInvoiceDetailSetVatContainer step by step: the company, then the detail lines, then the
 * invoice and a reverse-sales-tax system setting. It then hands the container to a USA/Canada or a
 * Europe calculator chosen by the company's sales tax method. The changed details are saved, and
 * invoice amounts are recalculated when requested. A loader built once in the constructor supplies
 * all of these lookups.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetVat;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

public class CreditorInvoiceDetailSetVatExecutor
{
    private readonly IDbConnector _dbConnector;
    private readonly IUserSessionProvider _userSessionProvider;
    private readonly ICreditorInvoiceQuerier _creditorInvoiceQuerier;
    private readonly IMessageProvider _messageProvider;
    private readonly IVendInvAmtUpdateExecutor _vendInvAmtUpdateExecutor;
    private readonly IConfigurationFromDbGetter _configurationFromDb;

    /// <summary>
    /// Built in the constructor from the injected resolver, calculator and queriers, then shared
    /// with whichever regional calculator SetVat creates.
    /// </summary>
    private readonly CreditorInvoiceDetailSetVatLoader creditorInvoiceInvoiceDetailSetVatLoader;

    public CreditorInvoiceDetailSetVatExecutor(IDbConnector dbConnector,
        IMessageProvider messageProvider,
        IUserSessionProvider userSessionProvider,
        IConfigurationFromDbGetter configurationFromDb,
        PelreTiaResolver workBookResolver,
        ISalesTaxLineCalculator salesTaxLineCalculator,
        ICreditorInvoiceVatQuerier creditorInvoiceVatQuerier,
        ICompanyQuerier companyQuerier,
        ICreditorInvoiceQuerier creditorInvoiceQuerier,
        IVendInvAmtUpdateExecutor vendInvAmtUpdateExecutor = null)
    {
        creditorInvoiceInvoiceDetailSetVatLoader = new CreditorInvoiceDetailSetVatLoader(workBookResolver, salesTaxLineCalculator,creditorInvoiceQuerier, creditorInvoiceVatQuerier, companyQuerier);
        _dbConnector = dbConnector;
        _userSessionProvider = userSessionProvider;
        _messageProvider = messageProvider;
        _configurationFromDb = configurationFromDb;
        _creditorInvoiceQuerier = creditorInvoiceQuerier;
        // The amount updater is optional; without one, a default is built on the same connection
        // and session provider.
        _vendInvAmtUpdateExecutor = vendInvAmtUpdateExecutor ?? new VendInvAmtUpdateExecutor(dbConnector, userSessionProvider);
    }

    public async Task Execute(int? id, int? companyId, string voucherNumber, CreditorInvoicesBasedOnField basedOnField,
        TaxCodeUse useType, bool DoUpdateAllAmounts = true, bool raiseErrors = true, bool useApi = true)
    {
        // With useApi the in-process path runs inside a transaction created by the connector;
        // otherwise the stored procedure gets the same inputs, with both enums passed as their int
        // values and raiseErrors not passed at all.
        if (useApi)
        {
            await _dbConnector.CreateTransactionAsync(() => SetVat(new CreditorInvoiceDetailSetVatContainer()
            {
                Id = id,
                CompanyId = companyId,
                VoucherNumberInput = voucherNumber,
                BasedOnField = basedOnField,
                UseType = useType,
                UpdateAllAmount = DoUpdateAllAmounts,
                RaiseErrors = raiseErrors,
            }));
        }
        else
        {
            using var cmd = _dbConnector.Db.SqlProc(
                "VendInvDtlSetVat",
                new
                {
                    UserID = _userSessionProvider.UserSession.UserId,
                    CompID = companyId,
                    VoucherNo = voucherNumber,
                    RecId = id,
                    BaseOn = (int)basedOnField,
                    Type = (int)useType,
                    Update = DoUpdateAllAmounts
                },
                false
            );

            await cmd.ExecuteNonQueryAsync();
        }
    }

    /// <summary>
    /// The order matters: details must be loaded before the invoice, because the invoice is looked
    /// up by the container's VoucherNumber after GetDetailFromDatabase has run.
    /// </summary>
    public async Task SetVat(CreditorInvoiceDetailSetVatContainer container)
    {
        container.Company = await creditorInvoiceInvoiceDetailSetVatLoader.GetCompanyAsync(container);
        if (container.Company == null)
        {
            throw new WorkBookServerException("Company could not be loaded.");
        }
        await GetDetailFromDatabase(container);
        // CompanyId is non-null here because GetDetailFromDatabase already threw when it was
        // missing.
        container.Invoice = await creditorInvoiceInvoiceDetailSetVatLoader.GetCreditorInvoiceByVoucherNumberAndCompany(container.VoucherNumber, container.CompanyId!.Value);
        if (container.Invoice == null)
        {
            throw _messageProvider.MessageException(MessageEnum.InvoiceNotFound);
        }

        // Stored on the container for the regional calculators to read; it holds the boolean
        // ReverseSalesTaxMethodUse system variable.
        container.SystemVariable657 = _configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.ReverseSalesTaxMethodUse);

        // Reading Value throws if the company has no sales tax method, and any method other than
        // USA, Canada or Europe is rejected by the default branch.
        switch (container.Company.SalesTaxMethodID!.Value)
        {
            case (int)SalesTaxMethod.USA:
            case (int)SalesTaxMethod.Canada:

                var usaCanadaInstance = new CreditorInvoiceDetailSetVatUsaCanada(_creditorInvoiceQuerier, creditorInvoiceInvoiceDetailSetVatLoader);
                await usaCanadaInstance.USACanadianTax(container);
                break;

            case (int)SalesTaxMethod.Europe:

                var europeInstance = new CreditorInvoiceDetailSetVatEurope(_messageProvider, creditorInvoiceInvoiceDetailSetVatLoader);
                await europeInstance.EuropeanVat(container);
                break;

            default:

                throw new WorkBookServerException("Invalid SalesTaxMethodId");
        }

        // Saves the detail lines as the regional calculator left them, so it must follow the
        // switch.
        await _creditorInvoiceQuerier.UpdateCreditorInvoiceDetails(container.Details);

        // Totals are recalculated for the company and voucher; the record Id and the RaiseErrors
        // flag are passed along as given.
        if (container.UpdateAllAmount)
        {
            await _vendInvAmtUpdateExecutor.Execute(container.Company.Id!, container.VoucherNumber,
                container.RaiseErrors, container.Id);
        }
    }

    /// <summary>
    /// Fills container.Details by trying, in turn, the single detail given by Id and then every
    /// detail for the voucher number and company; it throws if no line can be found.
    /// </summary>
    private async Task GetDetailFromDatabase(CreditorInvoiceDetailSetVatContainer container)
    {
        if (!container.CompanyId.HasValue)
        {
            throw new WorkBookServerException($"{nameof(container.CompanyId)} required");
        }
        // At least one key must be given, e.g. Id 42 with a blank voucher number passes, but both
        // missing fails.
        if (!container.Id.HasValue && string.IsNullOrWhiteSpace(container.VoucherNumber))
        {
            throw new WorkBookServerException("RecordId or VoucherNumber is required");
        }

        // A blank voucher number with an Id loads that one detail first; if VoucherNumber is still
        // blank after this, the next check fails with InvoiceNotFound.
        if (string.IsNullOrWhiteSpace(container.VoucherNumber))
        {
            if (container.Id != null)
            {
                var creditorInvoiceDetail = await GetDetail(container);
                container.Details = new() { creditorInvoiceDetail };
            }
        }

        if (string.IsNullOrWhiteSpace(container.VoucherNumber))
        {
            throw _messageProvider.MessageException(MessageEnum.InvoiceNotFound);
        }


        // Details is read through Count, so the container must already hold a list, even an empty
        // one, on entry.
        if (container.Details.Count == 0)
        {
            // When a voucher number was supplied together with an Id, the call narrows the work to
            // that one detail instead of the whole voucher.
            if (container.Id.HasValue)
            {
                var creditorInvoiceDetail = await GetDetail(container);
                container.Details = new() { creditorInvoiceDetail };
            }
        }

        // Only when no Id narrowed the set are all detail lines for the voucher loaded.
        if (container.Details.Count == 0)
        {
            container.Details = await creditorInvoiceInvoiceDetailSetVatLoader.GetCreditorInvoiceDetailsByVoucherNumberAndCompany(container.VoucherNumber, container.CompanyId!.Value);
        }
        
        if (container.Details.Count == 0)
        {
            throw new WorkBookServerException("None details could be loaded.");
        }
    }

    /// <summary>
    /// Wraps the loader lookup by Id and turns a null result into a server exception, so callers
    /// never add a null entry to Details.
    /// </summary>
    private async Task<CreditorInvoiceDetail> GetDetail(CreditorInvoiceDetailSetVatContainer container)
    {
        var result = await creditorInvoiceInvoiceDetailSetVatLoader.GetDetail(container.Id!.Value);
        if (result == null)
        {
            throw new WorkBookServerException("Provided recId doesn't exist in database");
        }

        return result;
    }
}
