/*
 * Holds a value-type snapshot of a creditor invoice's header: ids, voucher type and status, dates
 * and currency factor. It can be built from either the business model's simple invoice or the
 * service model's invoice. Both constructors copy the same nine fields, so a field added to one
 * should be added to the other, or one source leaves it at its default.
 */
using System;
using WorkBook.FinanceAdministration.BusinessModel;

namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public struct InvoiceStruct
{
    /// <summary>
    /// Because InvoiceStruct is a struct, each assignment or argument pass copies these nine
    /// values, so changing one copy leaves the others untouched.
    /// </summary>
    public InvoiceStruct(CreditorInvoiceSimple invoice)
    {
        Id = invoice.Id;
	    CompanyId = invoice.CompanyId;
        VendorId = invoice.VendorId;
        CurrencyId = invoice.CurrencyId;
        VoucherType = invoice.VoucherType;
        VoucherStatusId = invoice.VoucherStatusId;
        InvoiceDate = invoice.InvoiceDate;
        CurrencyDate = invoice.CurrencyDate;
        CurrencyFactor = invoice.CurrencyFactor;
    }

    /// <summary>
    /// The same copy taken from the service model's creditor invoice (087's amount calculation builds its keys
    /// from the invoice the querier loads).
    /// </summary>
    public InvoiceStruct(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice invoice)
    {
        Id = invoice.Id;
        CompanyId = invoice.CompanyId;
        VendorId = invoice.VendorId;
        CurrencyId = invoice.CurrencyId;
        VoucherType = invoice.VoucherType;
        VoucherStatusId = invoice.VoucherStatusId;
        InvoiceDate = invoice.InvoiceDate;
        CurrencyDate = invoice.CurrencyDate;
        CurrencyFactor = invoice.CurrencyFactor;
    }

    public int Id { get; set; }

    public int CompanyId { get; set; }

    public int? VendorId { get; set; }

    public int? CurrencyId { get; set; }

    public int VoucherType { get; set; }

    public int VoucherStatusId { get; set; }

    public DateTime? InvoiceDate { get; set; }

    public DateTime? CurrencyDate { get; set; }

    public decimal? CurrencyFactor { get; set; }
}
