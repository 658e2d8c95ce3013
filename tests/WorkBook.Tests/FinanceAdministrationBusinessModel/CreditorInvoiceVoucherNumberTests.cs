/*
 * Checks the range of Create: null and 51 characters give an error result, while 50 does not.
 * CreateWithoutResult converts implicitly to its string and throws ArgumentException instead of
 * returning an error.
 */
using System;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using Xunit;

namespace WorkBook.Tests.FinanceAdministrationBusinessModel;

public class CreditorInvoiceVoucherNumberTests
{
    [Fact]
    public void Voucher_number_must_be_given_and_at_most_50_characters()
    {
        Assert.True(CreditorInvoiceVoucherNumber.Create(null).IsError);
        Assert.True(CreditorInvoiceVoucherNumber.Create(new string('9', 51)).IsError);
        Assert.False(CreditorInvoiceVoucherNumber.Create(new string('9', 50)).IsError);

        // Assigning the result to a string relies on that implicit conversion.
        string kept = CreditorInvoiceVoucherNumber.CreateWithoutResult("V-1001");
        Assert.Equal("V-1001", kept);
        Assert.Throws<ArgumentException>(() => { CreditorInvoiceVoucherNumber.CreateWithoutResult(new string('x', 51)); });
    }
}
