/*
 * Replaces a creditor invoice's voucher number with one supplied by the command, as a step before
 * deleting the invoice. The old number is thereby released, and the row is still found by its id.
 * The handler first reads the invoice by id, then updates the voucher number, and returns an empty
 * result.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.Constants;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class RenameCreditorInvoiceForDeleteHandler : Handler<RenameCreditorInvoiceForDeleteCommand, RenameCreditorInvoiceForDeleteResult>
{
    private readonly IDbConnector dbConnector;

    public RenameCreditorInvoiceForDeleteHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
    }

    public override async Task<RenameCreditorInvoiceForDeleteResult> Handle(RenameCreditorInvoiceForDeleteCommand command)
    {
        var invoice = await dbConnector.Db.WBSingleAsync<CreditorInvoiceBasicModel>(x => x.Id == command.CreditorInvoiceId);

        // The voucher number is replaced before deletion, so the original number no longer matches
        // this record; the command carries the free deleted / cancelled number to use.
        var newVoucherNumber = (string)command.VoucherNumber;

        // Only the VoucherNumber column is written. The row is chosen by id alone, so the new
        // number is stored exactly as the command gives it. This handler checks it against no
        // other invoice, and any free-number rule rests with the caller.
        await dbConnector.Db.UpdateOnlyAsync(() => new CreditorInvoiceModel
                                                   {
                                                       VoucherNumber = newVoucherNumber
                                                   },
                                             ev => ev.Id == command.CreditorInvoiceId);
        return new RenameCreditorInvoiceForDeleteResult();
    }
}
