/*
 * Models a purchase order check as Invalid with an error message or Valid with an optional id, and
 * pairs a validated invoice date with a message.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

public abstract record ValidatedPurchaseOrder
{
    /// <summary>
    /// The private constructor lets the nested records derive from this type while outside code
    /// cannot call it.
    /// </summary>
    private ValidatedPurchaseOrder()
    {
    }

    public sealed record Invalid(string ErrorMessage) : ValidatedPurchaseOrder;

    public sealed record Valid(int? Id) : ValidatedPurchaseOrder;
}

[ExcludeFromCodeCoverage]
public record ValidatedInvoiceDate(DateTime Date, string Message);
