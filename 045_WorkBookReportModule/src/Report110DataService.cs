/*
 * Plain property bags for invoice report data: ValuesHolder holds one invoice's ids, number, date
 * and amount, plus the net sales, tax amount and tax rate it inherits from CollectedAmounts.
 * TotalsAmounts holds four summed amounts, and TaxCodeValueHolder holds a tax code's id, code and
 * description. None of these classes holds any logic.
 */
using System;
using ServiceStack.DataAnnotations;

[Description("NoTest")]
internal class ValuesHolder : CollectedAmounts
{
    public int TransactionId { get; set; }
    public int InvoiceId { get; set; }
    public int ReferenceType { get; set; }
    public string InvoiceNumber { get; set; }
    public DateTime InvoiceDate { get; set; }
    /// <summary>
    /// These four ids are nullable, so a row may lack them; check HasValue before reading Value.
    /// </summary>
    public int? ReferenceId { get; set; }
    public int? DebtorId { get; set; }
    public int? DeliveryArpAccId { get; set; }
    public int? TaxCodeId { get; set; }
    public decimal InvoiceAmount { get; set; }
}

[Description("NoTest")]
internal class CollectedAmounts
{
    public decimal NetSalesAmount { get; set; }
    public decimal TaxAmount { get; set; }
    public decimal TaxRate { get; set; }
}

[Description("NoTest")]
internal class TotalsAmounts
{
    public decimal PaymentAmountTotal { get; set; }
    public decimal InvoiceAmountTotal { get; set; }
    public decimal NetSalesAmountTotal { get; set; }
    public decimal TaxAmountTotal { get; set; }
}

[Description("NoTest")]
internal class TaxCodeValueHolder
{
    public int Id { get; set; }
    public string TaxCode { get; set; }
    public string Description { get; set; }
}
