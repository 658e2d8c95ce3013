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
using ExpenseEntry = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry;

namespace WorkBook.FinanceAdministration.Module.Services;

[Authenticate]
public partial class SalesTaxService : WorkBookService
{
          private readonly ISalesTaxLineCalculator _salesTaxLineCalculator;
          private readonly CreditorInvoiceDetailSetVatExecutor _creditorInvoiceDetailSetVatExecutor;

          public SalesTaxService()
          {
              _salesTaxLineCalculator = new SalesTaxLineCalculator(this);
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
              await CheckForFinanceAccessInAnyCompanyAsync(request.CompanyId);
              switch (request.Type)
              {
                  case (int)SalesTaxLinesAdvanceVisualizationRequestType.NetAmount:
                      return await _salesTaxLineCalculator.GetSalesTaxLinesBasedOnNetAmount(request.TaxCodeId, request.Date, request.ActivityId, request.NetAmount, (TaxCodeUse)request.UseType, request.CompanyId);
                  case (int)SalesTaxLinesAdvanceVisualizationRequestType.TotalAmount:
                      return await _salesTaxLineCalculator.GetSalesTaxLinesBasedOnTotalAmount(request.TaxCodeId, request.Date, request.ActivityId, request.NetAmount, (TaxCodeUse)request.UseType, request.CompanyId);
                  default:
                      throw new WorkBookServerException("Type don't exist");
              }
          }

          /// <summary>
          /// Clears the manual-edit flag on an expense entry, reruns tax calculation and returns
          /// the entry's tax lines as stored afterwards.
          /// </summary>
          public async Task<IEnumerable<ExpenseEntrySalesTax>> Post(SalesTaxExpenseEntryResetRequest request)
          {
              // Refuses the whole reset when standard tax is switched off, before anything is
              // written.
              if (GetSystemVariable<bool>(SystemVariableEnum.StandardTaxAllowed) == false)
                  throw new WorkBookMessageException("Tax is not allowed on Expense entries (System variable 823)");

              var expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);
              expenseEntry.TaxManualEdited = 0;
              await Db.UpdateAsync(expenseEntry);

              // Runs after the flag is saved so the procedure sees the entry as no longer manually
              // edited; it is also told to reset manual tax.
              using var cmd = Db.SqlProc("ExpenseEntrySetTax", new
                  {
                      UserId = UserSession.UserId,
                      Id = request.Id,
                      IncludeTaxSimulationResult = true,
                      ResetManualTax = 1
                  }
              );
              await cmd.ExecuteNonQueryAsync();

              // Read back only after the procedure has finished, so the result reflects the
              // recalculated lines.
              return await Db.SelectAsync(Db.From<ExpenseEntrySalesTax>().Where(x => x.ExpenseEntryId == request.Id));
          }

          public async Task<List<SalesTaxVisualization>> Get(SalesTaxExpenseEntryRequest request)
          {
              ExpenseEntry ee = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);

              IEnumerable<ExpenseEntrySalesTax> set = await Db.SelectAsync(Db.From<ExpenseEntrySalesTax>()
                  .Where(x => x.ExpenseEntryId == request.Id));

              if (ee.TaxManualEdited == 0)
              {
                  set = await Post(new SalesTaxExpenseEntryResetRequest { Id = request.Id });
              }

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

        if (!EnumValueCheck(WBEnumsEnum.SalesTaxMethodSmartEmptyDefault, request.SalesTaxMethodId))
            throw new WorkBookServerException("See enum 664 for valid salestaxmethodid.");

        // Only the tax method is taken from the request; code and name always start as "New" and
        // the identity comes from the insert.
        var jurisdiction = new SalesTaxCodeJurisdiction
        {
            SalesTaxMethodId = request.SalesTaxMethodId,
            Code = "New",
            Name = "New"
        };

        jurisdiction.Id = (int)await Db.InsertAsync(jurisdiction, selectIdentity: true);
        return jurisdiction;
    }

    public async Task<List<CreditorInvoiceSalesTax>> Post(VendorInvoiceSaleTaxResetRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request), $"Request is null");
        }

        CreditorInvoiceDetail line = await OrmLiteReadApiAsync.SingleByIdAsync<CreditorInvoiceDetail>(Db, request.Id);

        if (line == null)
        {
            throw new WorkBookServerException("Line does not exist");
        }

        // The invoice is matched by voucher number and company, not by its own Id.
        var invoice = await OrmLiteReadExpressionsApiAsync.SingleAsync<CreditorInvoice>(Db, x => x.VoucherNumber == line.VoucherNumber && x.CompanyId == line.CompanyId);

        // Check if CreditorInvoice exist 
        if (invoice == null)
        {
            throw new WorkBookServerException("Creditor Invoice does not exist");
        }

        await ResetSalesTax(invoice, line);

        return await Get(new VendorInvoiceSalesTaxesRequest()
        {
            Id = invoice.Id,
            LineId = line.Id
        });
    }

    async Task ResetSalesTax(CreditorInvoice invoice, CreditorInvoiceDetail line)
    {
        // Taxes are reset only while the invoice status is below 50 and the line has no
        // journal number.
        if (invoice.VoucherStatusId < 50 && line.JournalNumber == 0)
        {
            // Notifications are held back during the recalculation so that one update message
            // is sent at the end instead of one per change.
            SuppressNotificationChannels(new List<string>() { "VendorInvoiceDetailNotification" });
            await CreateTransactionAsync(() => Task.CompletedTask);
            // Passing a null UseSp header selects the true value for the last argument.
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

            SendToChannel("VendorInvoiceDetailNotification", new { line.Id, line.VoucherNumber, line.CompanyId, Action = "Update" });
        }
    }
}
