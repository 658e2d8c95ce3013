/*
 * Declares the asynchronous reads needed to set VAT on creditor invoice details. These reads fetch
 * the invoice and its details by voucher number and company, a single detail by id, sales tax
 * records grouped by id, the company with its currency rate, and VAT data for a list of details.
 * Several members take a CreditorInvoiceDetailSetVatContainer, so a caller builds that container
 * once and passes it to each lookup. The batch members also take the list of details and return
 * maps keyed by int.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetVat;

public interface ICreditorInvoiceDetailSetVatLoader
{
    Task<List<CreditorInvoiceDetail>> GetCreditorInvoiceDetailsByVoucherNumberAndCompany(string voucherNumber,
        int companyId);

    Task<CreditorInvoice> GetCreditorInvoiceByVoucherNumberAndCompany(string voucherNumber, int companyId);

    Task<List<SalesTaxLinesAdvanceVisualization>> GetSalesTaxLines(CreditorInvoiceDetailSetVatContainer container, CreditorInvoiceDetail detail);

    /// <summary>
    /// Returns an ILookup, so one id can map to several sales tax records, and an id with no
    /// records yields an empty sequence rather than an error.
    /// </summary>
    Task<ILookup<int, CreditorInvoiceSalesTax>> GetSalesTaxLookup(IEnumerable<int> ids);

    Task<CreditorInvoiceDetail> GetDetail(int detailId);

    Task<Company> GetCompanyAsync(CreditorInvoiceDetailSetVatContainer container);

    Task<decimal> GetCurrencyRate(Company company, CreditorInvoice invoice);

    Task<List<int>> GetWrongVatHeadersOnFinancialPartner(CreditorInvoiceDetailSetVatContainer container);

    Task<Dictionary<int, VatHeaderWithRateAndDeductable>> GetVatRateAndDeductableShare(CreditorInvoiceDetailSetVatContainer container, List<CreditorInvoiceDetail> details);

    Task<Dictionary<int, int?>> GetActivityVat(CreditorInvoiceDetailSetVatContainer container, List<CreditorInvoiceDetail> details);

    Task<Dictionary<int, int?>> GetCreditorVatFromFinancialPartner(CreditorInvoiceDetailSetVatContainer container, List<CreditorInvoiceDetail> details);
} 
