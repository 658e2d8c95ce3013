/*
 * Serves sales-tax data for expense entries, company tax codes, tax-code jurisdictions and vendor
 * invoices, each through its own request type on a shared database connection. The expense-entry
 * Put reads the entry and its stored tax lines, swaps them for the result of a reset request when
 * the entry's tax was not manually edited, then maps each line to a visualization row. The other
 * methods are read-only lookups. The company lookup validates the id and checks the caller's
 * company link first, and the vendor-invoice lookup confirms that the invoice and, optionally, the
 * line exist before filtering tax rows.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Reimbursements;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using ServiceStack.OrmLite;
using System.Data.Common;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using ServiceStack.Data;
using WorkBook.Report.Logic;
using WorkBook.Settings.Logic;
using WorkBook.Settings.Logic.Managers.Security;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accounts;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CashLedgers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.JournalMain;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.CompanyAdministration.Collections.SetupData;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Accounts;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Caches;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CashLedgers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.JournalMain;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using CreditorInvoiceDetail = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail;
using ExpenseEntry = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry;

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : WorkBookService
    {
        #region Expense Entry
        
        public async Task<List<SalesTaxVisualization>> Put(SalesTaxExpenseEntryRequest request)
        {
            var expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);

            // Stored tax lines for this entry are loaded up front, but they are only returned when
            // the entry is marked as manually edited.
            IEnumerable<ExpenseEntrySalesTax> salesTaxes = await Db.SelectAsync(Db.From<ExpenseEntrySalesTax>().Where(x => x.ExpenseEntryId == request.Id));

            // A zero flag means the tax was not hand-edited, so the stored lines are replaced by
            // whatever the reset request returns for the same id.
            if (expenseEntry.TaxManualEdited == 0)
            {
                salesTaxes = await Put(new SalesTaxExpenseEntryResetRequest()
                {
                    Id = request.Id
                });
            }

            var returnVal = new List<SalesTaxVisualization>();

            foreach (var tax in salesTaxes)
            {
                // Null amounts map to 0 and null deductible factors to 1. TemporaryDeductable is
                // their product: amount 20 with factor 0.5 gives 10, and amount 20 with a null
                // factor gives 20.
                returnVal.Add(new SalesTaxVisualization
                {
                    TaxReferenceId = tax.Id,
                    ReferenceType = 1,
                    ReferenceId = tax.ExpenseEntryId,
                    SaleTaxCountryId = tax.SaleTaxCountryId,
                    LevelNumber = tax.LevelNumber,
                    JurisdictionId = tax.JurisdictionId,
                    TaxcodeId = tax.TaxcodeId,
                    TaxCode = tax.TaxCode,
                    TaxName = tax.TaxName,
                    TaxRate = tax.TaxRate,
                    TaxAmount = tax.TaxAmount ?? 0M,
                    Deductable = tax.Deductable ?? 1M,
                    TaxDate = tax.TaxDate,
                    TaxAccountId = tax.TaxAccountId,
                    TaxAmountEdited = tax.TaxAmountEdited,
                    TemporaryDeductable = (tax.TaxAmount ?? 0M) * (tax.Deductable ?? 1M)
                });
            }
            return returnVal;
        }        
        #endregion

        #region Company Tax Code List
        public async Task<List<CompanyTaxCodeList>> Get(CompanyTaxCodeListRequest request)
        {
            // Zero and negative ids are rejected here, before any access check or query runs.
            if (request.CompanyId <= 0)
            {
                throw new ArgumentException("Company id is required!");
            }
            // Only a user linked to the company reads its tax code list (the company link alone, no finance right).
            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.Employee);
            // The company id is passed as a bound parameter to the database table function rather
            // than concatenated into the SQL text.
            return await Db.SelectAsync<CompanyTaxCodeList>("SELECT * FROM GetCompanyTaxCodeList(@compid)", new {compid=request.CompanyId});
        }

        #endregion
        #region SalesTax CodeJurisdiction
        public async Task<List<SalesTaxCodeJurisdiction>> Get(SalesTaxCodeJurisdictionRequest request)
        {
            var sqlExpression = Db.From<SalesTaxCodeJurisdiction>();
            // With no method id, the query is unfiltered and every jurisdiction row is returned.
            if (request.SalesTaxMethodId!=null)
                sqlExpression.Where(x=>x.SalesTaxMethodId==request.SalesTaxMethodId);

            return await Db.SelectAsync(sqlExpression);
        }

        #endregion

        #region VendorInvoiceSalesTax

        public async Task<List<CreditorInvoiceSalesTax>> Get(VendorInvoiceSalesTaxesRequestInternal request)
        {
            if (request is null)
                throw new ArgumentNullException(nameof(request), "Request is null");
            
            // The invoice is needed for its voucher number and company id, which drive the tax-row
            // filter below.
            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);

            if (invoice is null)
                throw new WorkBookMessageException(
                    this.GetMessage(MessageEnum.NotFoundExceptionSingular),
                    MessageEnum.NotFoundExceptionSingular);

            if (request.UseLine)
            {
                // The line is fetched only to confirm that it exists; its data is not used
                // afterwards.
                var line = await Db.SingleByIdAsync<CreditorInvoiceDetail>(request.LineId);
                if (line is null)
                    throw new WorkBookMessageException(
                        this.GetMessage(MessageEnum.DetailIdIsnotFound),
                        MessageEnum.DetailIdIsnotFound);
            }
            
            var q = Db.From<CreditorInvoiceSalesTax>();

            // Tax rows are matched by voucher number, then narrowed either to one detail line or
            // to the invoice's company. Both conditions are combined with AND.
            q.Where(x => x.VoucherNumber == invoice.VoucherNumber);
            if (request.UseLine)
                q.Where(x => x.VoucherDetailId == request.LineId);
            else
                q.Where(x => x.CompanyId == invoice.CompanyId);

            // An empty list is returned when no tax rows match; no error is raised for that case.
            return await Db.SelectAsync(q);
            
        }
        
        #endregion
    }
}
