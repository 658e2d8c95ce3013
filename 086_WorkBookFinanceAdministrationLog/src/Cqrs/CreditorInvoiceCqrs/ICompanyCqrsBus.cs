/*
 * Contract that takes a collection of invoice ids and answers their companies' voucher file
 * archive settings, keyed by integer id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel;

namespace WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

public interface ICompanyCqrsBus
{
    Task<Dictionary<int, CompanyVoucherFileArchive>> GetCompaniesWithVoucherFileSettings(IReadOnlyCollection<int> invoiceIds);
}
