/*
 * Renames a creditor invoice to a free voucher number marked as deleted or canceled. The rename
 * method asks for a free number, derives a chain of candidates from the current number, checks
 * through the bus which candidates are already in use, and recurses from the last candidate until
 * one is free. The bus then stores the rename, and the in-memory invoice is updated to match.
 */
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

namespace WorkBook.FinanceAdministration.Logic.Extensions;

public static class CreditorInvoiceExtensions
{
    public static async Task<CreditorInvoiceSimple> RenameToDeletedOrCanceled(this CreditorInvoiceSimple creditorInvoice, ICreditorInvoiceCqrsBus bus, bool canceled = false)
    {
        // The search starts from InvoiceVoucherNumber, while the result is written to
        // VoucherNumber.
        var freeVoucherNumber = await GetVoucherNumberToRename(creditorInvoice.InvoiceVoucherNumber, creditorInvoice.CompanyId, bus, canceled);

        await bus.RenameCreditorInvoiceForDelete(creditorInvoice.Id, freeVoucherNumber);

        // Keeps the returned object in step with the stored rename, so callers need not reload it.
        creditorInvoice.VoucherNumber = (string)freeVoucherNumber;

        return creditorInvoice;
    }

    private static async Task<CreditorInvoiceVoucherNumber> GetVoucherNumberToRename(this CreditorInvoiceVoucherNumber voucherNumber, int companyId, ICreditorInvoiceCqrsBus bus, bool canceled = false, int infiniteProtection = 0)
    {
        CheckIfReachedIterationLimit(infiniteProtection);

        var voucherNumbers = Generate5VoucherNumbersToTry(voucherNumber, canceled);

        var invoice = (await bus.CheckIfVoucherNumbersAreInUse(voucherNumbers, companyId))
            .VoucherNumberExist.FirstOrDefault(x => x.Exist == false);

        if (invoice == null)
        {
            // No candidate in this batch is free, so the chain continues from the last candidate
            // with the depth counter raised by one.
            return await voucherNumbers.Last().GetVoucherNumberToRename(companyId, bus, canceled, infiniteProtection + 1);
        }

        return CreditorInvoiceVoucherNumber.CreateFromDb(invoice.VoucherNumber);
    }

    private static List<CreditorInvoiceVoucherNumber> Generate5VoucherNumbersToTry(CreditorInvoiceVoucherNumber voucherNumber, bool canceled, int amountOfVoucherNumbersToPopulate = 5)
    {
        var voucherNumbers = new List<CreditorInvoiceVoucherNumber>();
        var currentVoucherNumber = voucherNumber;
        // The bound is inclusive, so the default of 5 yields six candidates, each derived from the
        // one before.
        for (int i = 0; i <= amountOfVoucherNumbersToPopulate; i++)
        {
            currentVoucherNumber = currentVoucherNumber.GenerateVoucherNumberForDeletedOrCanceled(canceled);
            voucherNumbers.Add(currentVoucherNumber);
        }

        return voucherNumbers;
    }

    private static void CheckIfReachedIterationLimit(int infiniteProtection)
    {
        // A depth of 100 means 100 batches were all taken, so the search stops instead of
        // recursing further.
        if (infiniteProtection == 100)
        {
            throw new ArgumentOutOfRangeException(nameof(infiniteProtection), "Could not rename invoice after 100 interations.");
        }
    }
}
