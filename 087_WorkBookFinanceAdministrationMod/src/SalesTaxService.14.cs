/*
 * Serves sales-tax endpoints for expense entries, tax jurisdictions and vendor invoice lines. The
 * constructor hands one line calculator to the executor that recomputes VAT for an invoice line,
 * so the visualization requests and the invoice paths use the same calculator. An expense-entry
 * read falls back to a reset when the entry's tax is not marked as manually edited: the reset
 * clears that flag, runs a stored procedure and reads the stored tax rows back. The vendor-invoice
 * reset and patch paths suppress the line notification channel while they write, then unsuppress
 * it and send an update message after the VAT executor has run for the line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using ExpenseEntry = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry;

namespace WorkBook.FinanceAdministration.Module.Services;

[Authenticate]
public partial class SalesTaxService : WorkBookService
{
          /// <summary>
          /// The calculator is built with this service passed in, and the same instance is given to
          /// the VAT executor below.
          /// </summary>
          private readonly ISalesTaxLineCalculator _salesTaxLineCalculator;
          private readonly CreditorInvoiceDetailSetVatExecutor _creditorInvoiceDetailSetVatExecutor;

          public SalesTaxService()
          {
              _salesTaxLineCalculator = new SalesTaxLineCalculator(this);
              // The executor gets this service's connector, providers and resolver, plus new
              // queriers over that same connector.
              _creditorInvoiceDetailSetVatExecutor = new CreditorInvoiceDetailSetVatExecutor(_dbConnector,
                  _messageProvider,
                  _userSessionProvider,
                  _configurationFromDb,
                  _workbookResolver,
                  _salesTaxLineCalculator,
                  new CreditorInvoiceVatQuerier(_dbConnector),
                  new CompanyQuerier(_dbConnector),
                  new CreditorInvoiceQuerier(_dbConnector));
          }

          [RequiredRole("2")]
          public async Task<List<SalesTaxLinesAdvanceVisualization>> Get(SalesTaxLinesSalesVisualizationRequest request)
          {
              // The company access check is awaited before the switch, so it runs before any lines
              // are calculated.
              await CheckForFinanceAccessInAnyCompanyAsync(request.CompanyId);
              // Type is a plain int compared with the enum values cast to int; any other value
              // ends in a server exception.
              switch (request.Type)
              {
                  case (int)SalesTaxLinesAdvanceVisualizationRequestType.NetAmount:
                      // UseType is an int cast straight to TaxCodeUse and passed on with the tax
                      // code, date, activity, amount and company.
                      return await _salesTaxLineCalculator.GetSalesTaxLinesBasedOnNetAmount(request.TaxCodeId, request.Date, request.ActivityId, request.NetAmount, (TaxCodeUse)request.UseType, request.CompanyId);
                  case (int)SalesTaxLinesAdvanceVisualizationRequestType.TotalAmount:
                      return await _salesTaxLineCalculator.GetSalesTaxLinesBasedOnTotalAmount(request.TaxCodeId, request.Date, request.ActivityId, request.NetAmount, (TaxCodeUse)request.UseType, request.CompanyId);
                  default:
                      throw new WorkBookServerException("Type don't exist");
              }
          }

          public async Task<IEnumerable<ExpenseEntrySalesTax>> Post(SalesTaxExpenseEntryResetRequest request)
          {
              // The system-variable gate throws before any row is read or written.
              if (GetSystemVariable<bool>(SystemVariableEnum.StandardTaxAllowed) == false)
                  throw new WorkBookMessageException("Tax is not allowed on Expense entries (System variable 823)");

              var expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);
              // The manual-edit flag is cleared and saved before the stored procedure runs, so the
              // procedure sees the entry as not manually edited.
              expenseEntry.TaxManualEdited = 0;
              await Db.UpdateAsync(expenseEntry);

              // The procedure gets the session user, the entry id, ResetManualTax = 1 and
              // IncludeTaxSimulationResult = true; the using declaration disposes the command when
              // the method ends.
              using var cmd = Db.SqlProc("ExpenseEntrySetTax", new
                  {
                      UserId = UserSession.UserId,
                      Id = request.Id,
                      IncludeTaxSimulationResult = true,
                      ResetManualTax = 1
                  }
              );
              await cmd.ExecuteNonQueryAsync();

              // The entry's tax rows are read again after the procedure, so the result holds what
              // the procedure left in the table.
              return await Db.SelectAsync(Db.From<ExpenseEntrySalesTax>().Where(x => x.ExpenseEntryId == request.Id));
          }

          public async Task<List<SalesTaxVisualization>> Get(SalesTaxExpenseEntryRequest request)
          {
              ExpenseEntry ee = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);

              IEnumerable<ExpenseEntrySalesTax> set = await Db.SelectAsync(Db.From<ExpenseEntrySalesTax>()
                  .Where(x => x.ExpenseEntryId == request.Id));

              // Only entries whose TaxManualEdited is 0 are reset; for manually edited entries the
              // stored rows are shown as they are.
              if (ee.TaxManualEdited == 0)
              {
                  set = await Post(new SalesTaxExpenseEntryResetRequest { Id = request.Id });
              }

              // Nulls are mapped to defaults: TaxAmount becomes 0 and Deductable becomes 1.
              // TemporaryDeductable is amount times deductable, so TaxAmount 40 with Deductable
              // null gives 40 × 1 = 40, and a null TaxAmount gives 0.
              return set.Select(x => new SalesTaxVisualization()
              {
                  TaxReferenceId = x.Id,
                  ReferenceType = (int)WBPostingTypes.ExpensEntry,
                  ReferenceId = x.ExpenseEntryId,
                  SaleTaxCountryId = x.SaleTaxCountryId,
                  LevelNumber = x.LevelNumber,
                  JurisdictionId = x.JurisdictionId,
                  TaxcodeId = x.TaxcodeId,
                  TaxCode = x.TaxCode,
                  TaxName = x.TaxName,
                  TaxRate = x.TaxRate,
                  TaxAmount = x.TaxAmount ?? 0,
                  Deductable = x.Deductable ?? 1,
                  TaxDate = x.TaxDate,
                  TaxAccountId = x.TaxAccountId,
                  TaxAmountEdited = x.TaxAmountEdited,
                  TemporaryDeductable = (x.TaxAmount ?? 0) * (x.Deductable ?? 1)
              })
              .ToList();

          }


    public async Task<SalesTaxCodeJurisdiction> Post(SalesTaxCodeJurisdiction request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        // SalesTaxMethodId is the only request value that is checked, against an enum list through
        // EnumValueCheck.
        if (!EnumValueCheck(WBEnumsEnum.SalesTaxMethodSmartEmptyDefault, request.SalesTaxMethodId))
            throw new WorkBookServerException("See enum 664 for valid salestaxmethodid.");

        // Only SalesTaxMethodId is copied from the request; Code and Name are both set to "New".
        var jurisdiction = new SalesTaxCodeJurisdiction
        {
            SalesTaxMethodId = request.SalesTaxMethodId,
            Code = "New",
            Name = "New"
        };

        // InsertAsync with selectIdentity returns the new identity as a long; it is cast to int
        // and set on the returned object.
        jurisdiction.Id = (int)await Db.InsertAsync(jurisdiction, selectIdentity: true);
        return jurisdiction;
    }

    public async Task<List<CreditorInvoiceSalesTax>> Post(VendorInvoiceSaleTaxResetRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request), $"Request is null");
        }

        // The request id is the invoice line's id, not a tax row's id.
        CreditorInvoiceDetail line = await OrmLiteReadApiAsync.SingleByIdAsync<CreditorInvoiceDetail>(Db, request.Id);

        if (line == null)
        {
            throw new WorkBookServerException("Line does not exist");
        }

        // The invoice is found by the line's voucher number together with its company, the same
        // pair the patch batch uses as its key.
        var invoice = await OrmLiteReadExpressionsApiAsync.SingleAsync<CreditorInvoice>(Db, x => x.VoucherNumber == line.VoucherNumber && x.CompanyId == line.CompanyId);

        // Check if CreditorInvoice exist 
        if (invoice == null)
        {
            throw new WorkBookServerException("Creditor Invoice does not exist");
        }

        await ResetSalesTax(invoice, line);

        // The answer comes from the VendorInvoiceSalesTaxesRequest Get with the invoice id and the
        // line id, whether or not ResetSalesTax changed anything.
        return await Get(new VendorInvoiceSalesTaxesRequest()
        {
            Id = invoice.Id,
            LineId = line.Id
        });
    }

    async Task ResetSalesTax(CreditorInvoice invoice, CreditorInvoiceDetail line)
    {
        // The reset runs only when the invoice's VoucherStatusId is below 50 and the line has
        // JournalNumber 0; otherwise nothing is written or sent.
        if (invoice.VoucherStatusId < 50 && line.JournalNumber == 0)
        {
            // The channel stays suppressed until the executor finishes, and a single update
            // message is sent after unsuppressing.
            SuppressNotificationChannels(new List<string>() { "VendorInvoiceDetailNotification" });
            await CreateTransactionAsync(() => Task.CompletedTask);
            // The executor recomputes the line's VAT based on Rate for TaxCodeUse.Creditors; the
            // last flag is true when the request has no "UseSp" header.
            await _creditorInvoiceDetailSetVatExecutor.Execute(
                                              line.Id,
                                              invoice.CompanyId,
                                              invoice.VoucherNumber,
                                              CreditorInvoicesBasedOnField.Rate,
                                              TaxCodeUse.Creditors,
                                              true,
                                              true,
                                              Request.Headers["UseSp"] == null);
            UnSuppressNotificationChannels(new List<string>() { "VendorInvoiceDetailNotification" });

            // The message carries the line's Id, VoucherNumber and CompanyId with Action "Update".
            SendToChannel("VendorInvoiceDetailNotification", new { line.Id, line.VoucherNumber, line.CompanyId, Action = "Update" });
        }
    }

          // Moved here from the left-out SalesTaxService.4.cs (its only copy): one tax line patched through the batch below.
          public async Task<CreditorInvoiceSalesTax> Patch(VendorInvoiceSaleTaxPatchRequest request)
          {
              var salesTaxId = 0;

              // The "Id" value in the patch dictionary is the tax row's id; it must parse as an
              // int before the batch runs.
              if(int.TryParse(request.Patch["Id"], out salesTaxId))
              {
                  // The batch can return several recalculated rows for the line, so the patched
                  // row is picked by its id; FirstOrDefault gives null when no returned row has
                  // that id.
                  return (await Patch(new[] { request }))
                      .FirstOrDefault(x => x.Id == salesTaxId);
              }
              else
              {
                  throw new WorkBookServerException("Provided patch id is not an integer!");
              }
          }

          // Moved here from the left-out SalesTaxService.6.cs, where it took VendorInvoiceSaleTaxPatchRequestReadonly (declared by no
          // part) and read patchObjects, lines, invoices, patchCalls and returnData, which it never set: it is the batch of 008's
          // VendorInvoiceSaleTaxPatchRequest that the single patch above runs. Written before it (no file shows it): each request's
          // patch of its tax line, the invoice lines the tax lines belong to (by id) and their invoices (by voucher number and
          // company, the key the body reads), and the recalculated tax lines answered (returnData).
          public async Task<List<CreditorInvoiceSalesTax>> Patch(VendorInvoiceSaleTaxPatchRequest[] requests)
          {
              // Each request is paired with a patch object built from its Patch dictionary;
              // Current is read later as the patched tax row.
              var patchObjects = new List<KeyValuePair<VendorInvoiceSaleTaxPatchRequest, IPatchDataObject<CreditorInvoiceSalesTax>>>();
              foreach (var request in requests)
              {
                  patchObjects.Add(new KeyValuePair<VendorInvoiceSaleTaxPatchRequest, IPatchDataObject<CreditorInvoiceSalesTax>>(request,
                      await this.PatchObject<CreditorInvoiceSalesTax>(_userSessionProvider, request.Patch)));
              }

              // Nullable .Value throws when a patched row has no VoucherDetailId, which stops the
              // batch before any read or write.
              var lineIds = patchObjects.Select(x => x.Value.Current.VoucherDetailId!.Value).Distinct().ToList();
              var lines = (await Db.SelectAsync<CreditorInvoiceDetail>(x => Sql.In(x.Id, lineIds))).ToDictionary(x => x.Id);
              var voucherNumbers = lines.Values.Select(x => x.VoucherNumber).Distinct().ToList();
              var companyIds = lines.Values.Select(x => x.CompanyId).Distinct().ToList();
              // Voucher numbers and companies are filtered as two separate IN lists, and the
              // results are keyed as voucher + "_" + company (voucher 1001 in company 3 gives
              // "1001_3"); ToDictionary throws if two invoices share that key.
              var invoices = (await Db.SelectAsync<CreditorInvoice>(x => Sql.In(x.VoucherNumber, voucherNumbers) && Sql.In(x.CompanyId, companyIds)))
                  .ToDictionary(x => x.VoucherNumber + "_" + x.CompanyId);
              // Detail patches are keyed by line id, so a line gets one detail patch even when
              // several of its tax rows are in the batch.
              var patchCalls = new Dictionary<int, CreditorInvoiceDetailPatchInternalRequest>();
              var returnData = new List<CreditorInvoiceSalesTax>();

              // The channel stays suppressed while tax rows and detail patches are written and is
              // unsuppressed before the per-line executor runs and messages.
              SuppressNotificationChannels(new List<string> { "VendorInvoiceDetailNotification" });
              foreach (var patch in patchObjects)
              {
                  // These column names are the ones reported as not editable when the
                  // changed-fields check below throws.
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
                  // A null BasedOnAmount on the line becomes 0; for invoices with VoucherType 1, 3
                  // or 5 it is set to 1, so a type-3 invoice with BasedOnAmount 0 is calculated
                  // with 1.
                  var basedOnAmount = lines[patch.Value.Current.VoucherDetailId!.Value].BasedOnAmount.GetValueOrDefault();

                  var line = lines[patch.Value.Current.VoucherDetailId!.Value];
                  if (new int[] { 1, 3, 5 }.Contains(invoices[line.VoucherNumber + "_" + line.CompanyId]
                      .VoucherType))
                  {
                      basedOnAmount = 1;
                  }

                  if (patch.Value.GetChangedFields().Contains(fields))
                  {
                      throw new WorkBookServerException("Cannot edit the following columns: " +
                                                        fields.Join(", "));
                  }

                  // salestaxconverted holds the patched values; newSaleTax, despite its name, is
                  // the stored row before the patch.
                  var salestaxconverted = patch.Value.Current.ConvertToVisualization();
                  var salestax = await Db.SingleByIdAsync<CreditorInvoiceSalesTax>(salestaxconverted.TaxReferenceId);
                  var newSaleTax = salestax.ConvertToVisualization();

                  // All tax rows of the same invoice line are passed as siblings, so the
                  // calculation can take the other rows on that line into account.
                  var saleTaxes = await Db.SelectAsync<CreditorInvoiceSalesTax>(y =>
                      y.VoucherDetailId == salestaxconverted.ReferenceId);

                  // The net and total currency amounts default to 0 when null; a null result means
                  // nothing is written and no detail patch is queued for this row.
                  var test = CalculateSalesTaxChanges(salestaxconverted, newSaleTax,
                      saleTaxes.Select(z => z.ConvertToVisualization()).ToList(), basedOnAmount,
                      lines[patch.Value.Current.VoucherDetailId!.Value].NetCurrencyAmount.GetValueOrDefault(),
                      lines[patch.Value.Current.VoucherDetailId!.Value].TotalCurrencyAmount.GetValueOrDefault());

                  if (test is not null)
                  {
                      // The first change on a line queues a detail patch that sets TaxManualEdited
                      // to "1", allows manual tax edits and forces both the amount and the VAT
                      // recalculation.
                      if (!patchCalls.ContainsKey(patch.Value.Current.VoucherDetailId!.Value))
                      {
                          patchCalls.Add(patch.Value.Current.VoucherDetailId!.Value,
                              new CreditorInvoiceDetailPatchInternalRequest
                              {
                                  AllowManualTaxEdit = true,
                                  Patch = new Dictionary<string, string>()
                                  {
                                      { "Id", patch.Value.Current.VoucherDetailId!.ToString()! },
                                      { nameof(CreditorInvoiceDetail.TaxManualEdited), "1" }
                                  },
                                  ForceCalcAmounts = true,
                                  ForceCalcVat = true
                              });
                      }

                      // Each calculated line is converted and appended; returnData[^1] is the row
                      // just added, and it is written through its own patch object with
                      // Execute(false).
                      foreach (var salesTaxLine in test)
                      {
                          returnData.Add(salesTaxLine.ConvertToCreditorInvoice(Db));
                          await (await this.PatchObject<CreditorInvoiceSalesTax>(_userSessionProvider,
                              CreatePatchDictionary(returnData[^1], false), null)).Execute(false);
                      }
                  }
              }

              // The queued detail patches run in-process only after every tax row has been
              // written, one PATCH call per line.
              await RunInProcessAsync(async () =>
              {
                  foreach (var patchCall in patchCalls)
                  {
                      await ResolveAsync<CreditorInvoiceDetail>(patchCall.Value, "PATCH");
                  }
              });

              // Grouping by voucher, company and line makes the executor and the message run once
              // per line rather than once per patched tax row.
              var patchObjs = patchObjects.GroupBy(x =>
                  new
                  {
                      x.Value.Current.VoucherNumber,
                      x.Value.Current.CompanyId,
                      x.Value.Current.VoucherDetailId
                  });

              UnSuppressNotificationChannels(new List<string> { "VendorInvoiceDetailNotification" });

              foreach (var patch in patchObjs)
              {
                  // Unlike the reset path, the executor is run based on Quantity for
                  // TaxCodeUse.CreditorInvoiceLine.
                  await _creditorInvoiceDetailSetVatExecutor.Execute(patch.Key.VoucherDetailId, patch.Key.CompanyId,
                      patch.Key.VoucherNumber!, CreditorInvoicesBasedOnField.Quantity, TaxCodeUse.CreditorInvoiceLine,
                      true, true, Request.Headers["UseSp"] is null);

                  // This message names the line as VoucherDetailId, while the reset path's message
                  // names it Id.
                  SendToChannel("VendorInvoiceDetailNotification", new
                  {
                      VoucherDetailId = patch.Key.VoucherDetailId,
                      VoucherNumber = patch.Key.VoucherNumber,
                      CompanyId = patch.Key.CompanyId,
                      Action = "Update"
                  });
              }

              // Only rows produced by the calculation are returned; the list is empty when every
              // calculation returned null.
              return returnData;
          }
}
