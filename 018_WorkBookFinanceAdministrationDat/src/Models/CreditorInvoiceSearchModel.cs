using ServiceStack.DataAnnotations;
// using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoice; (namespace held by no part)
using WorkBook.Shared.DataAccess.Repository;
using DM = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    /// <summary>
    /// Restates the alias and index of the base class for the same VendInv table.
    /// </summary>
    [Alias("VendInv")]
    [CompositeIndex(true, nameof(CompanyId), nameof(VoucherNumber))]
    // used for search on finance voucher grid
    public class CreditorInvoiceSearchModel : CreditorInvoiceExtendedModel
    {
    }
}
