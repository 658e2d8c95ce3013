/*
 * Finishes a creditor invoice patch. It logs the header changes, saves the patch and reloads the
 * record. It then runs one stored procedure for each kind of change (invoice date, total amount,
 * creditor, invoice number), based on instance flags. Each run may add a " - value" piece to a
 * shared comment string. If lines need their company amounts updated, each invoice line is
 * re-patched with notifications switched off. Last, when comment pieces were gathered, they are
 * added to the header comment, saved a second time, and can also be added to one voucher line.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.Logic.Logging;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

[Authenticate]
public partial class CreditorInvoiceService:WorkBookService
{
    protected async Task OnAfterExecute(IPatchDataObject<CreditorInvoice> po)
    {
        // The change log compares the unsaved Original and Current values, so it must run before
        // Execute saves them. An error in the result stops the method before anything is written.
        var res = await _invoiceLogging.LogCreditorInvoiceDetailChanges(po.Original.ConvertTo<CreditorInvoiceLine>(), po.Current.ConvertTo<CreditorInvoiceLine>());
        res.ThrowIfError(_messageProvider);

        await po.Execute();

        // After the full reload, po.Current holds the stored state, and every procedure below
        // reads its values from there.
        await po.Refresh(RefreshMode.ReloadAll);

        // Collects " - value" pieces from the branches below, in order. For example, a new date
        // and a new invoice number, with both tokens present, give " - <formatted date> -
        // <number>".
        var comment = "";

        if (invoiceDateChanged)
        {
            await using (var cmd = Db.SqlProc("VendInvChangeInvoiceDate", new
                                              {
                                                  UserName = UserSession.UserId != 0 ? UserSession.UserId : (int?)null,
                                                  CompanyId = po.Current.CompanyId,
                                                  po.Current.VoucherNumber,
                                                  po.Current.InvoiceDate,
                                              }))
            {
                await cmd.ExecuteNonQueryAsync();

                // The formatted date is only added when systemvariable476 contains the
                // "<CreditorInvoiceDate>" token and the invoice has a date.
                if (systemvariable476 != null && systemvariable476.Contains("<CreditorInvoiceDate>")){
                    if (po.Current.InvoiceDate != null) {
                        // The date text is built by the database function dbo.DateFormat2Text, not
                        // in C#.
                        var date = await Db.SqlScalarAsync<string>(
                            "SELECT dbo.DateFormat2Text(@Date, NULL, 0, 1)",
                            new
                            {
                                Date = po.Current.InvoiceDate.Value,
                            }
                        );
                        comment += " - " + date;
                        updateHeaderComment = true;
                    }
                }
            }
        }

        // Skipped when the creditor changed, because the creditor branch below makes its own
        // VendInvUpdateTotalAmount call.
        if (updateTotalAmount && !changedCreditor)
        {
            if (po.Current.OriginalTotalCurrencyAmount != null)
            {
                // sendLineDetailNotification becomes true only when no CreditorInvoiceDetail row
                // exists for this voucher number and company. It is only recalculated when a total
                // amount is present.
                var exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<CreditorInvoiceDetail>().Where(x =>
                        x.VoucherNumber == po.Current.VoucherNumber && x.CompanyId == po.Current.CompanyId));
                sendLineDetailNotification = !exists;
            }

            await using (var cmd = Db.SqlProc("VendInvUpdateTotalAmount", new
                                              {
                                                  UserName = UserSession.UserId != 0 ? UserSession.UserId : (int?)null,
                                                  CompanyId = po.Current.CompanyId,
                                                  po.Current.VoucherNumber,
                                                  CreditorInvoiceId = po.Current.Id,
                                                  OriginalTotalCurrencyAmount = po.Current.OriginalTotalCurrencyAmount,
                                                  SkipVatCalculation = false,
                                              }))
            {
                await cmd.ExecuteNonQueryAsync();
            }
        }

        if (changedCreditor)
        {
            await using (var cmd = Db.SqlProc("VendInvChangeCreditor", new
                                              {
                                                  UserName = UserSession.UserId != 0 ? UserSession.UserId : (int?)null,
                                                  po.Current.CompanyId,
                                                  po.Current.VoucherNumber,
                                                  po.Current.VendorId,
                                                  SkipVatCalculation = skipVatCalculation,
                                              }))
            {
                await cmd.ExecuteNonQueryAsync();

                // The creditor name is looked up by an in-process CreditorRequest and only added
                // when the "<CreditorName>" token is present and a vendor id is set.
                if (systemvariable476 != null && systemvariable476.Contains("<CreditorName>")){
                    if (po.Current.VendorId != null) {
                        var cd = await ResolveAsync<FinancialPartner>(new CreditorRequest { Id = po.Current.VendorId.Value });
                        comment += " - " + cd.Name;
                        updateHeaderComment = true;
                    }
                }
            }

            // The total is recalculated for the new creditor. VAT calculation is skipped when the
            // invoice had no total before the patch.
            await using (var cmd = Db.SqlProc("VendInvUpdateTotalAmount", new
                                              {
                                                  UserName = UserSession.UserId != 0 ? UserSession.UserId : (int?)null,
                                                  po.Current.CompanyId,
                                                  po.Current.VoucherNumber,
                                                  CreditorInvoiceId = po.Current.Id,
                                                  po.Current.OriginalTotalCurrencyAmount,
                                                  SkipVatCalculation = po.Original.OriginalTotalCurrencyAmount == null,
                                              }))
            {
                await cmd.ExecuteNonQueryAsync();
            }
        }

        if (changedInvoiceNumber)
        {
            await using (var cmd = Db.SqlProc("VendInvChangeInvoiceNumber", new
                                              {
                                                  UserName = UserSession.UserId != 0 ? UserSession.UserId : (int?)null,
                                                  po.Current.CompanyId,
                                                  po.Current.VoucherNumber,
                                                  po.Current.InvoiceNumber,
                                              }))
            {
                await cmd.ExecuteNonQueryAsync();
                // An empty or null invoice number adds nothing to the comment, even when the
                // "<CreditorInvoicedNumber>" token is present.
                if (systemvariable476 != null && systemvariable476.Contains("<CreditorInvoicedNumber>") && !string.IsNullOrEmpty(po.Current.InvoiceNumber))
                {
                    comment += " - " + po.Current.InvoiceNumber;
                    updateHeaderComment = true;
                }
            }
        }

        if (updateLineCompanyAmount)
        {
            // These two notification channels stay switched off while every line is re-patched
            // below, and are switched back on after the loop.
            var suppressedchannels = new List<string>
                                     {
                                         "VendorInvoiceNotification",
                                         "VendorInvoiceDetailNotification",
                                     };
            SuppressNotificationChannels(suppressedchannels);
            // updatedlines is filled from the current invoice lines. The comment step below may
            // add to it.
            updatedlines = await Get(new VendorInvoiceDetailsRequest { Id = po.Current.Id });

            foreach (var cl in updatedlines)
            {
                // The patch carries only the line Id, so no field value is changed directly. Each
                // line just goes through the internal detail patch again.
                var patch = new Dictionary<string, string>
                            {
                                { "Id", cl.Id.ToString() },
                            };

                await RunInProcessAsync(async () => await Patch(new CreditorInvoiceDetailPatchInternalRequest
                                                                {
                                                                    Patch = patch,
                                                                    ForceAllowUpdateComment = true,
                                                                }));
            }

            UnSuppressNotificationChannels(suppressedchannels);
        }

        // updateHeaderComment is set to true above whenever a piece is added to comment.
        // skipCommentLogic overrides it.
        if (!skipCommentLogic && updateHeaderComment)
        {
            // The gathered pieces are added after the existing header comment, then logged against
            // Original and saved with a second Execute.
            po.Current.Comment += comment;
            
            var res2 = await _invoiceLogging.LogCreditorInvoiceDetailChanges(po.Original.ConvertTo<CreditorInvoiceLine>(), po.Current.ConvertTo<CreditorInvoiceLine>());
            
            res2.ThrowIfError(_messageProvider);

            await po.Execute();

            if (systemvariable603)
            {
                // Voucher lines with LineType 3 are left out before a line is picked to receive
                // the comment.
                var voucherlines = (await Get(new CreditorVouchersDetailsRequest { VoucherNumber = po.Current.VoucherNumber, CompanyId = po.Current.CompanyId })).Where(x => x.LineType != 3);

                if (voucherlines.Any())
                {
                    // The line with the smallest Id is picked, and the same comment pieces are
                    // added after its own comment.
                    var lastline = voucherlines.OrderBy(x => x.Id).First();

                    var patch = new Dictionary<string, string>
                                {
                                    { "Id", lastline.Id.ToString() },
                                    { "Comment", lastline.Comment + comment },
                                };

                    var updatedline = await Patch(new CreditorInvoiceDetailPatchInternalRequest
                                                  {
                                                      Patch = patch, ForceAllowUpdateComment = true,
                                                  });

                    // The patched line is only added to updatedlines if an equal entry is not
                    // already there, so the line re-patch above cannot cause a duplicate.
                    if (!updatedlines.Contains(updatedline))
                    {
                        updatedlines.Add(updatedline);
                    }
                }
            }
        }
    }
}
