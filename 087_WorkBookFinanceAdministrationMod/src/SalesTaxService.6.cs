using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoice.Lines;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.Settings.Companies.Legal;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;

namespace WorkBook.FinanceAdministration.Module.Services
{
    [Authenticate]
    public partial class SalesTaxService : WorkBookService
    {
        public async Task Patch(VendorInvoiceSaleTaxPatchRequestReadonly r)
        {
            // Detail notifications stay off while tax lines and invoice lines are rewritten, so
            // clients get one update per detail line at the end instead of one per intermediate
            // save.
            SuppressNotificationChannels(new List<string> { "VendorInvoiceDetailNotification" });
            foreach (var patch in patchObjects)
            {
                var fields = GetFieldNames<CreditorInvoiceSalesTax>(q =>
                    new
                    {
                        q.AccountId,
                        q.AmountEdited,
                        q.Code,
                        q.CodeId,
                        q.CompanyId,
                        q.Date,
                        q.JuristdictionId,
                        q.LevelNumber,
                        q.Name,
                        q.SalesTaxCountryId,
                        q.VoucherDetailId,
                        q.VoucherNumber,
                    });
                // Tax is computed on the line's BasedOnAmount; a missing value counts as zero.
                var basedOnAmount = lines[patch.Value.Current.VoucherDetailId!.Value].BasedOnAmount.GetValueOrDefault();

                var line = lines[patch.Value.Current.VoucherDetailId!.Value];
                // For voucher types 1, 3 and 5 the base is forced to 1 in place of the line's
                // BasedOnAmount.
                if (new int[] { 1, 3, 5 }.Contains(invoices[line.VoucherNumber + "_" + line.CompanyId]
                    .VoucherType))
                {
                    basedOnAmount = 1;
                }

                // Any change to an identity or placement column rejects the whole request,
                // including patches applied earlier in the loop.
                if (patch.Value.GetChangedFields().Contains(fields))
                {
                    throw new WorkBookServerException("Cannot edit the following columns: " +
                                                      fields.Join(", "));
                }

                var salestaxconverted = patch.Value.Current.ConvertToVisualization();
                // The stored row at TaxReferenceId supplies the values before this edit, which
                // CalculateSalesTaxChanges compares with the patched values.
                var salestax = await Db.SingleByIdAsync<CreditorInvoiceSalesTax>(salestaxconverted.TaxReferenceId);
                var newSaleTax = salestax.ConvertToVisualization();

                // All tax lines of the same invoice line are loaded so that dependent levels can
                // be recalculated together.
                var saleTaxes = await Db.SelectAsync<CreditorInvoiceSalesTax>(y =>
                    y.VoucherDetailId == salestaxconverted.ReferenceId);

                var test = CalculateSalesTaxChanges(salestaxconverted, newSaleTax,
                    saleTaxes.Select(z => z.ConvertToVisualization()).ToList(), basedOnAmount,
                    lines[patch.Value.Current.VoucherDetailId!.Value].NetCurrencyAmount.GetValueOrDefault(),
                    lines[patch.Value.Current.VoucherDetailId!.Value].TotalCurrencyAmount.GetValueOrDefault());

                // A null result means nothing needs saving, so no tax line is patched and no
                // detail recalculation is queued.
                if (test is not null)
                {
                    // patchCalls is keyed by detail line id, so several tax lines edited on one
                    // invoice line queue only one detail recalculation.
                    if (!patchCalls.ContainsKey(patch.Value.Current.VoucherDetailId!.Value))
                    {
                        patchCalls.Add(patch.Value.Current.VoucherDetailId!.Value,
                            new CreditorInvoiceDetailPatchInternalRequest
                            {
                                AllowManualTaxEdit = true,
                                Patch = new Dictionary<string, string>()
                                {
                                    { "Id", patch.Value.Current.VoucherDetailId!.ToString()! },
                                    { nameof(CreditorInvoiceDetailPatchRequest.TaxManualEdited), "1" }
                                },
                                ForceCalcAmounts = true,
                                ForceCalcVat = true
                            });
                    }

                    foreach (var salesTaxLine in test)
                    {
                        returnData.Add(salesTaxLine.ConvertToCreditorInvoice(Db));
                        // Each recalculated tax line is saved right after it is appended;
                        // returnData[^1] is the entry just added.
                        await (await this.PatchObject<CreditorInvoiceSalesTax>(_userSessionProvider,
                            CreatePatchDictionary(returnData[^1], false), null)).Execute(false);
                    }
                }
            }

            // Detail lines are patched only after every tax line is saved, so their recalculation
            // sees the final tax rows.
            await RunInProcessAsync(async () =>
            {
                foreach (var patchCall in patchCalls)
                {
                    await ResolveAsync<CreditorInvoiceDetail>(patchCall.Value, "PATCH");
                }
            });

            // Patches are grouped per voucher, company and detail line so the VAT executor runs
            // and clients are notified once per line.
            var patchObjs = patchObjects.GroupBy(x =>
                new
                {
                    x.Value.Current.VoucherNumber,
                    x.Value.Current.CompanyId,
                    x.Value.Current.VoucherDetailId
                });

            // Notifications are switched back on before the loop below, otherwise the updates sent
            // there would stay suppressed.
            UnSuppressNotificationChannels(new List<string> { "VendorInvoiceDetailNotification" });

            foreach (var patch in patchObjs)
            {
                await _creditorInvoiceDetailSetVatExecutor.Execute(patch.Key.VoucherDetailId, patch.Key.CompanyId,
                    patch.Key.VoucherNumber!, CreditorInvoicesBasedOnField.Quantity, TaxCodeUse.CreditorInvoiceLine,
                    true, true, Request.Headers["UseSp"] is null);

                SendToChannel("VendorInvoiceDetailNotification", new
                {
                    VoucherDetailId = patch.Key.VoucherDetailId,
                    VoucherNumber = patch.Key.VoucherNumber,
                    CompanyId = patch.Key.CompanyId,
                    Action = "Update"
                });
            }

        }
    }
}
