/*
 * Exposes a creditor invoice line's update resource id, date and type, each nullable so any can
 * stay unset.
 */
using System;

namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public interface ICreditorInvoiceLineUpdateInformation
    {
        int? UpdateResourceId { get; set; }
        DateTime? UpdateDate { get; set; }
        int? UpdateType { get; set; }
    }
}
