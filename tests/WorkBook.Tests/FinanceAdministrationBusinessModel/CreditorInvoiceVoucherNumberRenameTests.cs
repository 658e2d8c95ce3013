// (dataB; the create rules are tested in CreditorInvoiceVoucherNumberTests.cs)
using System;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using Xunit;

namespace WorkBook.Tests.FinanceAdministrationBusinessModel;

public class CreditorInvoiceVoucherNumberRenameTests
{
    [Fact]
    public void CreateFromDbSkipsValidationAndEqualityGoesByTheValue()
    {
        // CreateFromDb accepts 60 characters, past the 50 that Create allows, and keeps all of
        // them.
        var fromDb = CreditorInvoiceVoucherNumber.CreateFromDb(new string('9', 60));
        Assert.Equal(60, fromDb.ToString().Length);
        // A number read from the database equals one built by CreateWithoutResult from the same
        // text, and differs when the text differs, so equality is by value.
        Assert.Equal(CreditorInvoiceVoucherNumber.CreateFromDb("A17"), CreditorInvoiceVoucherNumber.CreateWithoutResult("A17"));
        Assert.NotEqual(CreditorInvoiceVoucherNumber.CreateFromDb("A17"), CreditorInvoiceVoucherNumber.CreateFromDb("A18"));
    }

    [Fact]
    public void DeletedOrCanceledNumberAppendsOrBumpsTheCounterAfterItsMarker()
    {
        var number = CreditorInvoiceVoucherNumber.CreateFromDb("A17");
        // A plain number gets _Deleted_1 appended. A number already ending in _Deleted_1 has its
        // counter raised to 2 instead of getting a second marker.
        Assert.Equal("A17_Deleted_1", number.GenerateVoucherNumberForDeletedOrCanceled().ToString());
        Assert.Equal("A17_Deleted_2", CreditorInvoiceVoucherNumber.CreateFromDb("A17_Deleted_1").GenerateVoucherNumberForDeletedOrCanceled().ToString());
        Assert.Equal("A17_Canceled_1", number.GenerateVoucherNumberForDeletedOrCanceled(canceled: true).ToString());
        // Canceling a deleted number adds a separate _Canceled_1 after the existing _Deleted_1
        // rather than bumping it.
        Assert.Equal("A17_Deleted_1_Canceled_1", CreditorInvoiceVoucherNumber.CreateFromDb("A17_Deleted_1").GenerateVoucherNumberForDeletedOrCanceled(canceled: true).ToString());
        // A counter that is not a number, such as x, is replaced with 1.
        Assert.Equal("A17_Deleted_1", CreditorInvoiceVoucherNumber.CreateFromDb("A17_Deleted_x").GenerateVoucherNumberForDeletedOrCanceled().ToString());
        // 45 characters plus the 10 of _Deleted_1 would make 55, and at that length the call
        // throws ArgumentException.
        Assert.Throws<ArgumentException>(() => CreditorInvoiceVoucherNumber.CreateFromDb(new string('9', 45)).GenerateVoucherNumberForDeletedOrCanceled());
    }
}
