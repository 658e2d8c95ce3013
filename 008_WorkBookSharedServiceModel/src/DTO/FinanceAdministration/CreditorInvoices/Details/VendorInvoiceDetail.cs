/*
 * Exposes CreditorInvoiceDetail under two PUT routes, one keyed by company and voucher number and
 * one by voucher id. It adds no members and is internal and Obsolete.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details
{
    [Obsolete]
    [Route("/finance/{CompanyId}/voucher/{VoucherNumber}/detail", "PUT",
        Summary = "Put a new voucher line based on voucher id")]
    [Route("/finance/voucher/{Id}/detail", "PUT",
        Summary = "Put a new voucher line based on voucher id")]
    internal class VendorInvoiceDetail : CreditorInvoiceDetail
    {
    }
}
