using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

/// <summary>
/// Defines the <see cref="ISalesTaxLineCalculator" />
/// </summary>
public interface ISalesTaxLineCalculator
{
    /// <summary>
    /// Method <see cref="GetSalesTaxLinesBasedOnTotalAmount"/> will return a list of sales tax lines based on the given total amount.
    /// </summary>
    /// <returns>
    /// Retutns a <see cref="Task{TResult}"/> of a list of <see cref="SalesTaxLinesAdvanceVisualization"/>
    /// </returns>
    Task<List<SalesTaxLinesAdvanceVisualization>> GetSalesTaxLinesBasedOnTotalAmount(int taxCodeId, DateTime date, int? activityId, decimal? totalAmount, TaxCodeUse useType, int companyId);

    /// <summary>
    /// Method <see cref="GetSalesTaxLinesBasedOnNetAmount"/> will return a list of sales tax lines based on the given net (not total) amount.
    /// </summary>
    /// <returns>
    /// Retutns a <see cref="Task{TResult}"/> of a list of <see cref="SalesTaxLinesAdvanceVisualization"/>
    /// </returns>
    Task<List<SalesTaxLinesAdvanceVisualization>> GetSalesTaxLinesBasedOnNetAmount(int taxCodeId, DateTime date, int? activityId, decimal? netAmount, TaxCodeUse useType, int companyId);

    /// <summary>
    /// Method <see cref="GetSalesTaxLines"/> will return a list of sales tax lines based on the given input.
    /// </summary>
    /// <returns>
    /// Retutns a <see cref="Task{TResult}"/> of a list of <see cref="SalesTaxLinesWithReferenceIdVisualization"/>
    /// </returns>
    Task<List<SalesTaxLinesWithReferenceIdVisualization>> GetSalesTaxLines(IEnumerable<SalesTaxLineInputData> inputData);
    
}
