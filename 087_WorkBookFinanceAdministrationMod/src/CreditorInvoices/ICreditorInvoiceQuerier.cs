using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

/// <summary>
/// Read and write access to creditor invoices, their details and their sales tax records.
/// </summary>
public interface ICreditorInvoiceQuerier
{
    Task<CreditorInvoice> GetCreditorInvoiceByVoucherNumberAndCompany(string voucherNumber, int companyId);
    
    /// <summary>
    /// Method <see cref="CreditorInvoiceExist"/> will verify if an CreditorInvoice exist or not
    /// </summary>
    /// <returns>
    /// True if invoice exist, false otherwise
    /// </returns>
    Task<bool> CreditorInvoiceExist(int Id);

    /// <summary>
    /// Method <see cref="GetCreditorInvoiceById"/> will query for a <see cref="CreditorInvoice"/> with the given id
    /// </summary>
    /// <returns>
    /// Returns a <see cref="Task{TResult}"/>
    /// </returns>
    Task<CreditorInvoice> GetCreditorInvoiceById(int Id);

    /// <summary>
    /// Get the details based on CreditorInvoice.VoucherNumber
    /// </summary>
    Task<List<CreditorInvoiceDetail>> GetCreditorInvoiceDetailsByVoucherNumberAndCompany(string voucherNumber, int companyId);
    
    /// <summary>
    /// Method <see cref="UpdateCreditorInvoiceDetails"/> will save the list of creditor invoice details 
    /// </summary>
    Task UpdateCreditorInvoiceDetails(List<CreditorInvoiceDetail> details);
    
    /// <summary>
    /// Method <see cref="InsertCreditorInvoiceSalesTax"/> will save a list of sales tax records related to a creditor invoice
    /// </summary>
    Task InsertCreditorInvoiceSalesTax(IEnumerable<CreditorInvoiceSalesTax> recordsToInsert);

    /// <summary>
    /// Method <see cref="GetCreditorInvoiceDetailById"/> will query the database for a CreditorInvoiceDetail given it's id
    /// </summary>
    Task<CreditorInvoiceDetail> GetCreditorInvoiceDetailById(int Id);

    /// <summary>
    /// Method <see cref="DeleteCreditorInvoiceSalesTaxByDetailId"/> will delete the records of VendInvSalesTax which has the reference to the given detail id
    /// </summary>
    Task DeleteCreditorInvoiceSalesTaxByDetailId(int? id);

    /// <summary>
    /// Method <see cref="GetCreditorInvoiceSalesTaxesBasedOnDetailId"/> will return the sales tax records which is realted to the given details ids
    /// </summary>
    Task<List<CreditorInvoiceSalesTax>> GetCreditorInvoiceSalesTaxesBasedOnDetailId(IEnumerable<int> ids);

    Task<decimal?> GetDeductableAmountPerDetail(int id);

    /// <summary>
    /// Results are keyed by creditor id, for lookup when many records are involved.
    /// </summary>
    Task<Dictionary<int, FinancialPartner>> GetCreditorsDictionaryByIds(IEnumerable<int> creditorsIds);

    Task<Dictionary<int, bool>> GetCreditorInvoiceVatLineFromCreditorVATs(IEnumerable<int> arpVatIds);

    Task<Dictionary<int, decimal?>> GetPriceFactorByDetailIds(IEnumerable<int> detailIds);

    Task<decimal?> GetTaxAmountSumPerDetail(int id);

    /// <summary>
    /// The key is a creditor and activity VAT pair built from the given details.
    /// </summary>
    Task<System.Collections.Generic.Dictionary<System.ValueTuple<int, int>, bool>> GetExportVATBasedOnCreditorAndActivityVATCombinations(IEnumerable<CreditorInvoiceDetail> detailLookup);

    Task<Dictionary<int, VatCodeWithManualCorrectionCode>> GetManualCorrectionCodeWithVATCodes(IEnumerable<int> actVatIds);
}
