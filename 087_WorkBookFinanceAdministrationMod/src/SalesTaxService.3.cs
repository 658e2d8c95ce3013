using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Modules.FinanceAdministration.SalesTaxes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using ServiceStack.OrmLite;
using System;
using System.Linq.Expressions;
using WorkBook.Utility;


namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : WorkBookService
    {
        public async Task<SalesTaxVisualization> Patch(SalesTaxExpenseEntryPatchRequest request)
        {
            _connectionReuser.ReuseConnection();

            // ExpenseEntryId is checked before anything else because it is parsed further down and
            // used to flag the expense entry as manually edited.
            if (!request.Patch.ContainsKey("ExpenseEntryId"))
                throw new WorkBookServerException("ExpenseEntryId is required");

            var allowedProperties = GetFieldNames<ExpenseEntrySalesTax>(x => new
            {
                x.TaxRate,
                x.TaxAmount,
                x.Deductable
            });


            //Patch the record
            var po = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, request.Patch);

            //Check patched fields only contains allowed properties.
            if (!po.GetChangedFields().All(allowedProperties.Contains))
                throw new WorkBookServerException("Only TaxRate, TaxAmount & Deductable can be changed.");

            if (int.TryParse(request.Patch["ExpenseEntryId"], out int expenseEntryId))
            {
                var exe = await Db.SingleByIdAsync<ExpenseEntry>(expenseEntryId);

                var salestaxconverted = po.Current.ConvertToVisualization();
                var current = salestaxconverted;
                // The stored row is read by TaxReferenceId, so original holds the values from
                // before the patch, while current holds the patched values.
                var salesTaxRecord = await Db.SingleByIdAsync<ExpenseEntrySalesTax>(salestaxconverted.TaxReferenceId);
                var original = salesTaxRecord.ConvertToVisualization();

                // Every tax line on the same expense entry is loaded, so the calculation can
                // adjust the related lines and not just the edited one.
                var expenseEntriesToUpdate = await Db.SelectAsync<ExpenseEntrySalesTax>(x => x.ExpenseEntryId == salestaxconverted.ReferenceId);

                var salestaxesToUpdate = expenseEntriesToUpdate.Select(x => x.ConvertToVisualization()).ToList();

                // The entry's currency amount is passed for both amount arguments. A null amount
                // becomes 0.
                var sts = CalculateSalesTaxChanges(current, original, salestaxesToUpdate, 1, exe.CurrencyAmount.GetValueOrDefault(), exe.CurrencyAmount.GetValueOrDefault());

                // Each recalculated line is written as its own patch, one at a time.
                foreach (var st in sts)
                {
                    var exeSt = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, CreatePatchDictionary(st.ConvertToExpense(), false));
                    await exeSt.Execute(false);
                }
                // The expense entry is flagged as TaxManualEdited only after all its tax lines
                // have been written.
                await ResolveAsync<ExpenseEntry>(new PatchExpenseEntryRequest()
                {
                    Patch = new Dictionary<string, string>()
                    {
                        {"Id", expenseEntryId.ToString() },
                        {"TaxManualEdited", "1" }
                    }
                }, "PATCH", null);

                // The edited line is read back from the database, so the response shows the values
                // stored after the recalculation, not the submitted patch.
                return (await Db.SingleByIdAsync<ExpenseEntrySalesTax>(po.Original.Id)).ConvertToVisualization();
            }
            else
            {
                // A non-integer ExpenseEntryId is rejected here, after the field whitelist check,
                // and nothing has been written at that point.
                throw new WorkBookServerException("ExpenseEntryId wasn't an integer!");
            }
        }



        public async Task<List<CompanyTaxCodeList>> Get(CompanyTaxCodeListRequest request)
        {
            // Zero and negative company ids are rejected before the table-valued function is
            // queried.
            if (request.CompanyId <= 0)
                throw new System.ArgumentException("Company id is required!");

            return await Db.SelectAsync<CompanyTaxCodeList>("SELECT * FROM GetCompanyTaxCodeList(@compid)", new { compid = request.CompanyId });
        }


        [RequiredRole("Employee")]
        public async Task<List<SalesTaxCodeJurisdiction>> Get(SalesTaxCodeJurisdictionRequest request)
        {
            var q = Db.From<SalesTaxCodeJurisdiction>();

            // Without a SalesTaxMethodId every jurisdiction is returned.
            if (request.SalesTaxMethodId.HasValue)
            {
                q.Where(x => x.SalesTaxMethodId == request.SalesTaxMethodId);
            }

            return await Db.SelectAsync<SalesTaxCodeJurisdiction>(q);
        }

        [RequiredRole("2")]
        public async Task<SalesTaxCodeJurisdiction> Patch(SalesTaxCodeJurisdictionPatchRequest request)
        {
            if (request.Patch == null)
                throw new System.ArgumentNullException(nameof(request.Patch));

            var po = await this.PatchObject<SalesTaxCodeJurisdiction>(_userSessionProvider, request.Patch);

            // Despite its name, this list collects fields that are too long. The limits are Code
            // 50, Name 200 and Telephone 100 characters. A field is checked only when it changed
            // and is not null or empty.
            var fieldsMissing = new List<string>();
            if (po.Changed(x => x.Code) && !string.IsNullOrEmpty(po.Current.Code) && po.Current.Code.Length > 50)
                fieldsMissing.Add(nameof(SalesTaxCodeJurisdiction.Code));
            if (po.Changed(x => x.Name) && !string.IsNullOrEmpty(po.Current.Name) && po.Current.Name.Length > 200)
                fieldsMissing.Add(nameof(SalesTaxCodeJurisdiction.Name));
            if (po.Changed(x => x.Telephone) && !string.IsNullOrEmpty(po.Current.Telephone) && po.Current.Telephone.Length > 100)
                fieldsMissing.Add(nameof(SalesTaxCodeJurisdiction.Telephone));

            // All oversized fields are reported together in one message, joined by commas.
            if (fieldsMissing.Any())
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeTooLong) + Environment.NewLine + fieldsMissing.Join(", "), MessageEnum.SalesTaxCodeTooLong);


            // SalesTaxMethodId is validated against the enum only when the patch changes it.
            if (po.Changed((x => x.SalesTaxMethodId)))
            {
                if (!EnumValueCheck(WBEnumsEnum.SalesTaxMethodId, po.Current.SalesTaxMethodId))
                    throw new WorkBookServerException("See enum 664 for valid salestaxmethodid.");
            }

            await po.Execute(true);

            return po.Current;
        }

        [RequiredRole("2")]
        public async Task<SalesTaxCodeJurisdiction> Put(SalesTaxCodeJurisdiction request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (!EnumValueCheck(WBEnumsEnum.SalesTaxMethodId, request.SalesTaxMethodId))
                throw new WorkBookServerException("See enum 664 for valid salestaxmethodid.");

            // Only SalesTaxMethodId is taken from the request. Code and Name always start as "New"
            // and are meant to be set later through Patch.
            var jurisdiction = new SalesTaxCodeJurisdiction
            {
                SalesTaxMethodId = request.SalesTaxMethodId,
                Code = "New",
                Name = "New"
            };

            // With selectIdentity the new identity comes back as a long. It is cast to int for the
            // Id.
            var insert = await Db.InsertAsync(jurisdiction, selectIdentity: true);
            jurisdiction.Id = (int)insert;

            return jurisdiction;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(SalesTaxCodeJurisdictionDeleteRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Deletion is refused while any of these five tables still references the
            // jurisdiction. The checks run in order, the first hit throws, and every table gives
            // the same SalesTaxCodeUsed message.
            if (await Db.ExistsAsync<SalesTaxCodeDTO>(x => x.JurisdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);

            if (await Db.ExistsAsync<ExpenseEntrySalesTax>(x => x.JurisdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);

            if (await Db.ExistsAsync<CreditorInvoiceSalesTax>(x => x.JuristdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);

            if (await Db.ExistsAsync<FinanceJournalEntrySalesTax>(x => x.JurisdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);

            if (await Db.ExistsAsync<JobInvoiceSalesTax>(x => x.JurisdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);
            
            await Db.DeleteByIdAsync<SalesTaxCodeJurisdiction>(request.Id);

            return true;
        }


        public async Task<List<CreditorInvoiceSalesTax>> Get(VendorInvoiceSalesTaxesRequest request)
        {
            // The public request is wrapped in the internal request type and handled in process by
            // the overload below.
            return await RunInProcessAsync(
                async () => await Get(new VendorInvoiceSalesTaxesRequestInternal(request)));
        }

        public async Task<List<CreditorInvoiceSalesTax>> Get(VendorInvoiceSalesTaxesRequestInternal request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request), "Request is null");

            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);

            if (invoice == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceNotFound), MessageEnum.InvoiceNotFound);

            // With UseLine, the line must exist, otherwise InvoiceLineNotFound is thrown. The line
            // is used only for this existence check.
            if (request.UseLine)
            {
                var line = await Db.SingleByIdAsync<CreditorInvoiceDetail>(request.LineId);

                if (line == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceLineNotFound), MessageEnum.InvoiceLineNotFound);
            }

            var q = Db.From<CreditorInvoiceSalesTax>();
            // Tax rows are matched to the invoice by its voucher number.
            q.Where(x => x.VoucherNumber == invoice.VoucherNumber);


            // With UseLine the rows are narrowed to that detail line. Without it, they are
            // narrowed to the invoice's company.
            if (request.UseLine)
                q.Where(x => x.VoucherDetailId == request.LineId);
            else
                q.Where(x => x.CompanyId == invoice.CompanyId);

            return await Db.SelectAsync<CreditorInvoiceSalesTax>(q);
        }


        public async Task<CreditorInvoiceSalesTax> Get(VendorInvoiceSaleTaxRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request), "Request is null");

            // OrmLite returns null when no row has this id, and that null is passed straight back
            // to the caller.
            return await Db.SingleByIdAsync<CreditorInvoiceSalesTax>(request.Id);
        }
    }
}
