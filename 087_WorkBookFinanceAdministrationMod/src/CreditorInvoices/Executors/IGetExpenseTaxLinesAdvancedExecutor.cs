/*
 * Declares one asynchronous operation that turns a tax code, date, activity, net amount, use type
 * and company into a list of advanced sales-tax line views.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors
{
    public interface IGetExpenseTaxLinesAdvancedExecutor
    {
   /// <summary>
   /// Tax code, activity and net amount are nullable; date, use type and company are required.
   /// </summary>
   Task<List<SalesTaxLinesAdvanceVisualization>> Execute(int? TaxCodeId, DateTime Date, int? ActivityId, decimal? NetAmount, TaxCodeUse UseType, int CompanyId);
    }
}
