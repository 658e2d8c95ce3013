using InvoiceStruct = WorkBook.FinanceAdministration.DataAccess.DTO.InvoiceStruct;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Contracts;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;

/// <summary>
/// VAT lookups for creditor invoice details. The dictionaries are keyed by detail id, and a null
/// value means no VAT was found.
/// </summary>
public interface ICreditorInvoiceVatQuerier
{
    /// <summary>
    /// Method <see cref="GetCreditorVATPerDetail"/> will return a dictionary with the detailId as key and the VATHeader Id as value
    /// </summary>
    /// <returns>
    ///  Returns a <see cref="Task{TResult}"/> of a <see cref="Dictionary{TKey, TValue}"/>
    /// </returns>
    Task<Dictionary<int, int?>> GetCreditorVATPerDetail(IEnumerable<CreditorInvoiceDetail> details);
    
    /// <summary>
    /// Method <see cref="GetCreditorVATPerDetailSetVat"/> will return a dictionary with the detailId as key and the ArpVat Id as value
    /// </summary>
    /// <returns>
    ///  Returns a <see cref="Task{TResult}"/> of a <see cref="Dictionary{TKey, TValue}"/>
    /// </returns>
    Task<Dictionary<int, int?>> GetCreditorVATPerDetailSetVat(CreditorInvoice invoice, IEnumerable<CreditorInvoiceDetail> details);

    /// <summary>
    /// Method <see cref="GetVatHeadersThatsWrongOnFinancialPartner"/> will return a list of VAT header ids that are wrong on the financial partners
    /// </summary>
    /// <returns>
    /// Returns a <see cref="Task{TResult}"/> of a <see cref="List{T}"/> of ids that are wrong, the rest should be fine
    /// </returns>
    Task<List<int>> GetVatHeadersThatsWrongOnFinancialPartner(IEnumerable<int> creditorIds);

    /// <summary>
    /// Method <see cref="GetVATRatePerDetail"/> will get the VAT rate based on the invoice header
    /// </summary>
    /// <returns>
    /// Returns a <see cref="Task{TResult}"/> of a <see cref="Dictionary{TKey, TValue}"/>
    /// </returns>
    Task<Dictionary<int, VatHeaderWithRateAndDeductable>> GetVATRatePerDetail(CreditorInvoice invoice, IEnumerable<CreditorInvoiceDetail> details);

    /// <summary>
    /// Batch form over several invoices; today is optional.
    /// </summary>
    Task<Dictionary<int, VatHeaderWithRateAndDeductable>> GetVATRatePerDetail(Dictionary<InvoiceStruct, IEnumerable<CreditorInvoiceDetail>> invoices, DateTime? today);
    
    /// <summary>
    /// Each detail is paired with its activity id so that activity VAT can be resolved per detail.
    /// </summary>
    Task<Dictionary<int, int?>> GetActivityVATPerDetail(Dictionary<InvoiceStruct, IEnumerable<(CreditorInvoiceDetail detail, int companyId)>> lookup);

    Task<Dictionary<int, int?>> GetActivityVATPerDetailSetVat(CreditorInvoice invoice, IEnumerable<CreditorInvoiceDetail> details);
}
